/*
 * Pairs a list of PosicionRancho entries with a CantidadRegistros count that callers set on their
 * own, apart from how many entries the list holds.
 */
using System.Collections.Generic;
using Alpha.Clasifica.Modelo.Models;

namespace Alpha.Clasifica.Modelo.ViewModels.Nomenclador.Rancho
{
    public class ListaPosicionesRancho
    {
        public List<PosicionRancho> Posiciones { get; set; }
        public int CantidadRegistros { get; set; }

     

        public ListaPosicionesRancho()
        {
            this.Posiciones = new List<PosicionRancho>();
        }
    }
}
