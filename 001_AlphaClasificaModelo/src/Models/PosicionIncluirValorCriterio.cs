/*
 * A position a valuation includes, along with the codes that fall under it.
 */
namespace Alpha.Clasifica.Modelo.Models
{
    public class PosicionIncluirValorCriterio
    {
        public string Posicion { get; set; }
    }
}
