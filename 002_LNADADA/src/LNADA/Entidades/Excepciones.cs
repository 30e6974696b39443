/*
 * Observation row, stored in column order Nombre, Observacion, ExcepcionID, Posicion.
 */
namespace LNADA.Entidades
{
    public class Excepciones
    {
        public string Nombre { get; set; }
        public string Observacion { get; set; }
        public int ExcepcionID { get; set; }
        public string Posicion { get; set; }
    }
}
