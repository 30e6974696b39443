/*
 * A named subtopic of the general index, optionally placed under a TemaIndiceGeneral, together
 * with its NormaIndiceSubtema links to norms.
 */
using System;
using System.Collections.Generic;

namespace Alpha.Clasifica.Modelo.Models
{
    public class SubtemaIndiceGeneral
    {
        public SubtemaIndiceGeneral()
        {
            // Starting with an empty list lets callers add links to a new instance without
            // checking for null.
            this.Normas = new List<NormaIndiceSubtema>();
        }
        public int ID { get; set; }
        public string Nombre { get; set; }
        public virtual ICollection<NormaIndiceSubtema> Normas { get; set; }
        public Nullable<int> TemaIndiceGeneralID { get; set; }
        public virtual TemaIndiceGeneral TemaIndiceGeneral { get; set; }
    }
}
