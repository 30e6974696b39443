/*
 * Norm ID and name; views copy them as ClaveValor ID and Valor.
 */
namespace Alpha.Clasifica.Modelo.Models
{
    public class Norma
    {
        public int ID { get; set; }
        public string Nombre { get; set; }
    }
}
