/*
 * Shapes one criterion or reference value: a float amount with its unit, the groups and positions
 * it applies to, its rule, date, description and a historical flag.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class ValorCriterioReferenciaView
    {
        public int ID { get; set; }
        public float Valor { get; set; }
        public string Unidad { get; set; }
        public List<GrupoView> Grupos { get; set; }
        public List<ClaveValor> Posiciones { get; set; }
        public ClaveValor Norma { get; set; }
        public string Fecha { get; set; }
        public string Descripcion { get; set; }
        public bool Historico { get; set; }

        /// <summary>
        /// Only Grupos and Posiciones are created here; Norma and the strings stay null until they
        /// are set.
        /// </summary>
        public ValorCriterioReferenciaView()
        {
            this.Grupos = new List<GrupoView>();
            this.Posiciones = new List<ClaveValor>();
        }
    }
}
