/*
 * Holds the ID, code and text of a TRAM position; its members match PosicionTRAMViewLista one for
 * one.
 */
using System.ComponentModel.DataAnnotations;
using Alpha.Clasifica.Modelo.Models;

namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class PosicionTRAMView
    {
        public int ID { get; set; }
        public string Posicion { get; set; }
        public string Texto { get; set; }
    }
}
