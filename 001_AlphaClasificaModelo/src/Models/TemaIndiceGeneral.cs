/*
 * Top level of the general index: a named topic holding its norm links and its subtopics, with
 * both collections created empty in the constructor so a new instance never has them null.
 */
using System.Collections.Generic;

namespace Alpha.Clasifica.Modelo.Models
{
    public class TemaIndiceGeneral
    {
        public TemaIndiceGeneral()
        {
            Normas = new List<NormaIndiceTema>();
            Subtemas = new List<SubtemaIndiceGeneral>();
        }
        public int ID { get; set; }
        public string Nombre { get; set; }
        public virtual ICollection<NormaIndiceTema> Normas { get; set; }
        public virtual ICollection<SubtemaIndiceGeneral> Subtemas { get; set; }
    }
}
