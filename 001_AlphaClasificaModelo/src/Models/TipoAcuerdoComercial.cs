/*
 * Lookup entry for a trade-agreement type, holding a code and a name.
 */
namespace Alpha.Clasifica.Modelo.Models
{
    public class TipoAcuerdoComercial
    {
        public int ID { get; set; }
        public string Codigo { get; set; }
        public string Nombre { get; set; }
    }
}
