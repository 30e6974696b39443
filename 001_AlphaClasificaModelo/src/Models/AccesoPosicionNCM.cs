/*
 * Logs a dated access to one PosicionNCM through the required PosicionID, holding the user both as
 * a string identifier and as an optional integer key to the profile.
 */
using System;
using Alpha.Clasifica.Modelo.Models.Usuario;

namespace Alpha.Clasifica.Modelo.Models
{
    public class AccesoPosicionNCM
    {
        public int ID { get; set; }
        public string UsuarioID { get; set; }
        public Nullable<int> UserId { get; set; }
        public virtual UserProfile Usuario { get; set; }
        public int PosicionID { get; set; }
        public virtual PosicionNCM Posicion { get; set; }
        public DateTime Fecha { get; set; }
    }
}
