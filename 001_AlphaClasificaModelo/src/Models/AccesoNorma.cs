/*
 * Logs a dated access to one Norma through the required NormaID, with a string user identifier and
 * an optional integer key to the profile.
 */
using System;
using Alpha.Clasifica.Modelo.Models.Usuario;

namespace Alpha.Clasifica.Modelo.Models
{
    public class AccesoNorma
    {
        public int ID { get; set; }
        public string UsuarioID { get; set; }
        public Nullable<int> UserId { get; set; }
        public virtual UserProfile Usuario { get; set; }
        public int NormaID { get; set; }
        public virtual Norma Norma { get; set; }
        public DateTime Fecha { get; set; }
    }
}
