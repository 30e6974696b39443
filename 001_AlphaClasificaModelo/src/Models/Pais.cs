/*
 * Holds a country name; group views copy it into ClaveValor.Valor.
 */
namespace Alpha.Clasifica.Modelo.Models
{
    public class Pais
    {
        public string Nombre { get; set; }
    }
}
