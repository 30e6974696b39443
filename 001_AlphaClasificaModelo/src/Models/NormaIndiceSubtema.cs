/*
 * Join row linking a Norma to a subtopic of the general index under a Tipo label, where either key
 * may be null.
 */
using System;

namespace Alpha.Clasifica.Modelo.Models
{
    public class NormaIndiceSubtema
    {
        public int ID { get; set; }
        public Nullable<int> NormaID { get; set; }
        public virtual Norma Norma { get; set; }
        public Nullable<int> SubtemaIndiceGeneralID { get; set; }
        public SubtemaIndiceGeneral SubtemaIndiceGeneral { get; set; }
        public string Tipo { get; set; }
    }
}
