/*
 * Scope ID and name sent to portable clients inside tariff types.
 */
namespace Alpha.Clasifica.Modelo.Movil.Modelo.Datos
{
    public class AmbitoPortable
    {
        public int ID { get; set; }
        public string Nombre { get; set; }
    }
}
