using System.Collections.Generic;

namespace Alpha.Clasifica.Modelo.Models
{
    /// <summary>
    /// Entidad GrupoPaises.
    /// </summary>
    public class GrupoPaises
    {
        /// <summary>
        /// Obtiene o establece el identificador único.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// obtiene o establece el número del grupo.
        /// </summary>
        public int Numero { get; set; }
        /// <summary>
        /// obtiene o establece los países de grupo.
        /// </summary>
        public virtual ICollection<Pais> Paises { get; set; }

        /// <summary>
        /// inicializa una nueva instancia de GrupoPaises.
        /// </summary>
        public GrupoPaises()
        {
            // Starts with an empty list so countries can be added to a new group before it is
            // saved, with no null check on Paises.
            this.Paises = new List<Pais>();
        }
    }
}
