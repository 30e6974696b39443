/*
 * Declares an empty class in the intelligence namespace, without members.
 */
namespace Alpha.Clasifica.Modelo.Models.Intelligence
{
    public class Aplicacion
    {
    }
}
