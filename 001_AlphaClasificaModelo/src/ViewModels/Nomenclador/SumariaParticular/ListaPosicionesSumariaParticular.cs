/*
 * Pairs a list of PosicionSumariaParticular entries with a CantidadRegistros count that is not
 * derived from the list, so the two can differ.
 */
using System.Collections.Generic;
using Alpha.Clasifica.Modelo.Models;

namespace Alpha.Clasifica.Modelo.ViewModels.Nomenclador.SumariaParticular
{
    public class ListaPosicionesSumariaParticular
    {
        public List<PosicionSumariaParticular> Posiciones { get; set; }
        public int CantidadRegistros { get; set; }

     

        public ListaPosicionesSumariaParticular()
        {
            // Empty, not null, so callers can add at once.
            this.Posiciones = new List<PosicionSumariaParticular>();
        }
    }
}
