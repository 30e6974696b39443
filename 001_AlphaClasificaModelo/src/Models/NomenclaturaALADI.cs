/*
 * Declares an empty model class; it holds no properties or logic.
 */
namespace Alpha.Clasifica.Modelo.Models
{
    public class NomenclaturaALADI
    {
    }
}
