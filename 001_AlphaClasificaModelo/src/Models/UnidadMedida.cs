/*
 * A unit name; valuation views show it directly as the Unidad string.
 */
namespace Alpha.Clasifica.Modelo.Models
{
    public class UnidadMedida
    {
        public string Nombre { get; set; }
    }
}
