/*
 * A position with its ID; valuation views list its text as Valor.
 */
namespace Alpha.Clasifica.Modelo.Models
{
    public class PosicionNCM
    {
        public int ID { get; set; }
        public string Posicion { get; set; }
    }
}
