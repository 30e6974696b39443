/*
 * Bundles a user's UserProfile with the list of role names for the session; no constructor sets
 * either one, so Roles is null until assigned.
 */
using System.Collections.Generic;
using Alpha.Clasifica.Modelo.Models.Usuario;

namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class UsuarioSession
    {
        private UserProfile Usuario_;
        private List<string> Roles_;

        public UserProfile Usuario
        {
            get { return Usuario_; }
            set { Usuario_ = value; }
        }

        public List<string> Roles
        {
            get { return Roles_; }
            set { Roles_ = value; }
        }

    }
}
