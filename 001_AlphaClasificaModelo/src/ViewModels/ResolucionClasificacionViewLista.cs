/*
 * Lighter row form of a classification resolution, with its date and version kept as strings.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class ResolucionClasificacionViewLista
    {
        public int ID { get; set; }
        public string Posicion { get; set; }
        public string Texto { get; set; }
        public string Fecha { get; set; }
        public string Version { get; set; }
        public ClaveValor Norma { get; set; }

        public ResolucionClasificacionViewLista()
        {
            // Unlike ResolucionClasificacionView, Norma starts as an empty ClaveValor, so reading
            // its members does not hit null.
            this.Norma = new ClaveValor();
        }
    }
}
