/*
 * Bundles PosicionTRAMViewLista rows with a CantidadRegistros count that is assigned separately
 * from Posiciones.Count.
 */
using System.Collections.Generic;


namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class ListaPosicionesTRAM
    {
        public List<PosicionTRAMViewLista> Posiciones { get; set; }
        public int CantidadRegistros { get; set; }

     

        public ListaPosicionesTRAM()
        {
            // Starts empty rather than null until rows are added.
            this.Posiciones = new List<PosicionTRAMViewLista>();
        }
    }
}
