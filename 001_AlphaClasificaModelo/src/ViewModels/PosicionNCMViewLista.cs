/*
 * Carries only the ID, code and text of an NCM position, as a compact list row.
 */
using System.ComponentModel.DataAnnotations;

namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class PosicionNCMViewLista
    {
        public int ID { get; set; }
        public string Posicion { get; set; }
        public string Texto { get; set; }
    }
}
