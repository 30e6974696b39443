/*
 * Declares an empty class in the costs namespace; it has no members.
 */
namespace Alpha.Clasifica.Modelo.Models.Costos
{
    public class CostosImportacion
    {
    }
}
