/*
 * One titled section with HTML-marked text, linked by the nullable BrochureID to the Brochure it
 * may belong to.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Alpha.Clasifica.Modelo.Models
{
    public class TituloBrochure
    {
        public int ID { get; set; }
        public string Nombre { get; set; }
        [DataTypeAttribute(DataType.Html)]
        public string Texto { get; set; }
        public Nullable<int> BrochureID { get; set; }
        public virtual Brochure Brochure { get; set; }
    }
}
