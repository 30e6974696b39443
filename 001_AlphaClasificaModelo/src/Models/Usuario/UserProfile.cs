/*
 * Declares an empty user class; it holds no profile data at all.
 */
namespace Alpha.Clasifica.Modelo.Models.Usuario
{
    public class UserProfile
    {
    }
}
