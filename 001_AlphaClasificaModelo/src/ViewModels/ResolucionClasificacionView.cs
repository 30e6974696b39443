/*
 * Describes one classification resolution: its rule, HTML text, position, date and version as
 * strings, a checked flag and the positions to exclude. Norma is not created here, so it is null
 * until assigned.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class ResolucionClasificacionView
    {
        public int ID { get; set; }
        public ClaveValor Norma { get; set; }
        /// <summary>
        /// Tells DataAnnotations-aware rendering that Texto holds HTML rather than plain text.
        /// </summary>
        [DataType(DataType.Html)]
        public string Texto { get; set; }
        public string Posicion { get; set; }
        public string Fecha { get; set; }
        public string CriterioClasificacion { get; set; }
        public string Version { get; set; }
        public string Equivalencia2002 { get; set; }
        public bool Chequeado { get; set; }
        public string PosicionesExcluir { get; set; }
    }
}
