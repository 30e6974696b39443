/*
 * A dated system news text, optionally tied to a Modulo, that owns a collection of
 * NovedadSistemaImagen rows pointing back to it through NovedadSistemaID.
 */
using System;
using System.Collections.Generic;
using Alpha.Clasifica.Modelo.Models.Informacion;

namespace Alpha.Clasifica.Modelo.Models
{
    public class NovedadSistema
    {
        public int ID { get; set; }
        public string Texto { get; set; }
        public DateTime Fecha { get; set; }
        public Nullable<int> ModuloID { get; set; }
        public virtual Modulo Modulo { get; set; }
        public virtual ICollection<NovedadSistemaImagen> Imagenes { get; set; }
    }
}
