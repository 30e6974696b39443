/*
 * Declares an empty class for chemical products, with no members.
 */
namespace Alpha.Clasifica.Modelo.Models.Nomenclador.ProductosQuimicos
{
    public class ProductoQuimico
    {
    }
}
