/*
 * Records one access event with its date, method and platform strings and required application,
 * plus an optional user.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Alpha.Clasifica.Modelo.Models.Intelligence;
using Alpha.Clasifica.Modelo.Models.Usuario;

namespace Alpha.Clasifica.Modelo.Models
{
    public class Acceso
    {
        public int ID { get; set; }
        /// <summary>
        /// Nullable, so an access can be stored with no user attached.
        /// </summary>
        public Nullable<int> UserId { get; set; }
        public virtual UserProfile Usuario { get; set; }
        public string Metodo { get; set; }
        public string Plataforma { get; set; }
        public DateTime Fecha { get; set; }
        public int AplicacionID { get; set; }
        public virtual Aplicacion Aplicacion { get; set; }
    }
}
