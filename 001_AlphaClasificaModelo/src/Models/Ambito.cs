using System.ComponentModel.DataAnnotations;
using Alpha.Clasifica.Modelo.Movil.Modelo.Datos;

namespace Alpha.Clasifica.Modelo.Models
{
    /// <summary>
    /// Entidad Ambito
    /// </summary>
    public class Ambito
    {
        /// <summary>
        /// obtiene o establece el Identificador único.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Obtiene o establece el Nombre.
        /// </summary>
        [Display(Name = "Ambito")]
        public string Nombre { get; set; }

        /// <summary>
        /// Convierte la entidad en una entidad del proyecto portable.
        /// </summary>
        /// <returns>Una instancia de la entidad AmbitoPortable.</returns>
        public AmbitoPortable ToPortable()
        {
            // Only ID and Nombre are copied. Each call builds a new AmbitoPortable, so later
            // changes to this entity do not reach a copy that was already returned.
            AmbitoPortable vAmbito = new AmbitoPortable {
                ID = this.ID, Nombre = this.Nombre
            };

            return vAmbito;
        }

    }
}
