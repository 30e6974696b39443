/*
 * Generic ID and value pair that views use for norms, positions and countries.
 */
namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class ClaveValor
    {
        public int ID { get; set; }
        public string Valor { get; set; }
    }
}
