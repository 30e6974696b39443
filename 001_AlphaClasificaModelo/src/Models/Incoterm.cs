/*
 * Describes one Incoterm by name with three text blocks, each marked by DataType.Html metadata as
 * HTML markup: general text, buyer obligations and seller obligations.
 */
using System.ComponentModel.DataAnnotations;

namespace Alpha.Clasifica.Modelo.Models
{
    public class Incoterm
    {
        public int ID { get; set; }
        public string Nombre { get; set; }
        [DataTypeAttribute(DataType.Html)]
        public string Texto { get; set; }
        [DataTypeAttribute(DataType.Html)]
        public string ObligacionesComprador { get; set; }
        [DataTypeAttribute(DataType.Html)]
        public string ObligacionesVendedor { get; set; }
    }
}
