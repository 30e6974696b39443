/*
 * Declares an empty class in the costs namespace, with no members.
 */
namespace Alpha.Clasifica.Modelo.Models.Costos
{
    public class CostosExportacion
    {
    }
}
