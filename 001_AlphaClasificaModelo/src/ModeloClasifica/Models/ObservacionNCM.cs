/*
 * Declares an empty model class; it defines no properties or behavior.
 */
namespace ModeloClasifica.Models
{
    public class ObservacionNCM
    {
    }
}
