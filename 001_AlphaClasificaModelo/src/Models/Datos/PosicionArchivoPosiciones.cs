/*
 * Declares an empty class in the data namespace, with no members.
 */
namespace Alpha.Clasifica.Modelo.Models.Datos
{
    public class PosicionArchivoPosiciones
    {
    }
}
