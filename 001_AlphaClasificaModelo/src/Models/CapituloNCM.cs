/*
 * Declares an empty model class for NCM chapters, with no members.
 */
namespace Alpha.Clasifica.Modelo.Models
{
    public class CapituloNCM
    {
    }
}
