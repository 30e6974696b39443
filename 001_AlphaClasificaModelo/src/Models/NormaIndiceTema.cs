/*
 * Join row linking a Norma to a topic of the general index under a Tipo label, where either key
 * may be null.
 */
using System;

namespace Alpha.Clasifica.Modelo.Models
{
    public class NormaIndiceTema
    {
        public int ID { get; set; }
        public Nullable<int> NormaID { get; set; }
        public virtual Norma Norma { get; set; }
        public Nullable<int> TemaIndiceGeneralID { get; set; }
        public virtual TemaIndiceGeneral TemaIndiceGeneral { get; set; }
        public string Tipo { get; set; }
    }
}
