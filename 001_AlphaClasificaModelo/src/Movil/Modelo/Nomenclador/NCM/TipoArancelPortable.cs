/*
 * Tariff type sent to portable clients: ToPortable copies ID, name and description, and Ambito
 * stays null when the source has none.
 */
using Alpha.Clasifica.Modelo.Movil.Modelo.Datos;

namespace Alpha.Clasifica.Modelo.Movil.Modelo.Nomenclador.NCM
{
    public class TipoArancelPortable
    {
        public int ID { get; set; }
        public string Nombre { get; set; }
        public string Descripcion { get; set; }
        public AmbitoPortable Ambito { get; set; }
    }
}
