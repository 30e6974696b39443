/*
 * Logs a dated access to one Fallo, holding the user as a string identifier and as an optional
 * integer key to the profile.
 */
using System;
using Alpha.Clasifica.Modelo.Models.Usuario;

namespace Alpha.Clasifica.Modelo.Models
{
    public class AccesoFallo
    {
        public int ID { get; set; }
        public string UsuarioID { get; set; }
        public Nullable<int> UserId { get; set; }
        public virtual UserProfile Usuario { get; set; }
        public int FalloID { get; set; }
        public virtual Fallo Fallo { get; set; }
        public DateTime Fecha { get; set; }
    }
}
