/*
 * Holds a rubro record: an ID and a name labelled Rubro on display.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Alpha.Clasifica.Modelo.Models
{
    public class RubroObservacion
    {
        public int ID { get; set; }

        [Display(Name="Rubro")]
        public String Nombre { get; set; }
    }
}
