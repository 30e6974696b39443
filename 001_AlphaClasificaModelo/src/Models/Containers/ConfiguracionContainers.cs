/*
 * A named set of containers that may belong to one user; the container list starts empty so
 * containers can be added to it at once.
 */
using Alpha.Clasifica.Modelo.Models.Usuario;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace Alpha.Clasifica.Modelo.Models.Containers
{
    public class ConfiguracionContainers
    {
        public int ID { get; set; }
        public string Nombre { get; set; }

        /// <summary>
        /// Nullable, so a configuration can exist with no owner.
        /// </summary>
        public int? UserId { get; set; }
        public UserProfile Usuario { get; set; }

        public virtual ICollection<Container> Containers { get; set; }

        public ConfiguracionContainers()
        {
            this.Containers = new List<Container>();
        }
    }
}
