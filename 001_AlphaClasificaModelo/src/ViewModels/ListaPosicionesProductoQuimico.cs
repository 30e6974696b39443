/*
 * Pairs a list of ProductoQuimico entries with a CantidadRegistros count that is set apart from
 * the list, so nothing keeps it equal to Posiciones.Count.
 */
using System.Collections.Generic;
using Alpha.Clasifica.Modelo.Models.Nomenclador.ProductosQuimicos;

namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class ListaPosicionesProductoQuimico
    {
        public List<ProductoQuimico> Posiciones { get; set; }
        public int CantidadRegistros { get; set; }

     

        public ListaPosicionesProductoQuimico()
        {
            // Never null after construction, so callers can add entries at once.
            this.Posiciones = new List<ProductoQuimico>();
        }
    }
}
