/*
 * Assigns a country to a numbered group; views group countries by that number.
 */
namespace Alpha.Clasifica.Modelo.Models
{
    public class PaisGrupoValorCriterio
    {
        public virtual GrupoPaises Grupo { get; set; }
        public int PaisID { get; set; }
        public virtual Pais Pais { get; set; }
    }
}
