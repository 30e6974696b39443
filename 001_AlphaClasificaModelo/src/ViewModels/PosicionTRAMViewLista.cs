/*
 * Compact row with ID, code and text; it is the element type of ListaPosicionesTRAM.
 */
using System.ComponentModel.DataAnnotations;

namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class PosicionTRAMViewLista
    {
        public int ID { get; set; }
        public string Posicion { get; set; }
        public string Texto { get; set; }
    }
}
