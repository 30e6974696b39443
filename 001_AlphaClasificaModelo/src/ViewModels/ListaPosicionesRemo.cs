/*
 * Pairs a list of PosicionRemo entries with a CantidadRegistros count; nothing ties the count to
 * the list's length, so each can hold a different number.
 */
using System.Collections.Generic;
using Alpha.Clasifica.Modelo.Models;


namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class ListaPosicionesRemo
    {
        public List<PosicionRemo> Posiciones { get; set; }
        public int CantidadRegistros { get; set; }

     

        public ListaPosicionesRemo()
        {
            this.Posiciones = new List<PosicionRemo>();
        }
    }
}
