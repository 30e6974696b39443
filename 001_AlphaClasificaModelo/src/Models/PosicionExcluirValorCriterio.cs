/*
 * A position a valuation excludes; exclusion wins over any covering inclusion.
 */
namespace Alpha.Clasifica.Modelo.Models
{
    public class PosicionExcluirValorCriterio
    {
        public string Posicion { get; set; }
    }
}
