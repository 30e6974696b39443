/*
 * Declares an empty model class, with no fields to set or read.
 */
namespace Alpha.Clasifica.Modelo.Models
{
    public class PosicionSumariaParticular
    {
    }
}
