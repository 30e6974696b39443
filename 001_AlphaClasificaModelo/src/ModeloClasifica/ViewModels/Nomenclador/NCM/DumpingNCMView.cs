/*
 * Declares an empty view class for NCM dumping, with no members.
 */
namespace ModeloClasifica.ViewModels.Nomenclador.NCM
{
    public class DumpingNCMView
    {
    }
}
