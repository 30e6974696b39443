using Alpha.Clasifica.Modelo.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;

namespace Alpha.Clasifica.Modelo.Models
{
    //Clase que representa los valores de tarifas referencia por cada posicion arancelaria
    public class ValorCriterioNCM
    {
        public int ID { get; set; }

        /// <summary>
        /// Single precision, so decimal amounts may not be exact.
        /// </summary>
        public float Valor { get; set; }

        //La Unidad de Medida, (Utilizada cuando se muestra el valor del Referencia en el Clasifica para las posiciones seleccionadas)
        public int? UnidadID { get; set; }
        public virtual UnidadMedida Unidad { get; set; }

        //Las Posiciones a las que aplica lo valores de Referencia
        public virtual ICollection<PosicionNCM> Posiciones { get; set; }

        //La Norma de la que emana el Valor de Criterio de Resolución en cuestion
        public int? NormaID { get; set; }
        public virtual Norma Norma { get; set; }

        //La Fecha en que el valor de referencia aplica a los operadores, Utilizado en el Convertidor
        [DataType(DataType.Date),
        DisplayFormat(
            DataFormatString = "{0:dd-MM-yyyy}",
            ApplyFormatInEditMode = true)]
        public DateTime? Fecha { get; set; }

        //La Descripcion del grupo de clasificacion y/o el valor residual en el que se clasifican las posiciones
        public String Descripcion { get; set; }

        //Indica si la norma de referencia es Historica, Utilizado en el Convertidor
        public Boolean Historico { get; set; }

        public virtual ICollection<PosicionIncluirValorCriterio> PosicionesIncluidas { get; set; }
        public virtual ICollection<PosicionExcluirValorCriterio> PosicionesExcluidas { get; set; }

        public virtual ICollection<PaisGrupoValorCriterio> PaisesGrupo { get; set; }

        /// <summary>
        /// Collections start empty so that items can be added to a new instance without null
        /// checks.
        /// </summary>
        public ValorCriterioNCM()
        {
            //El Valor de Criterio tiene posiciones incluidas y excluidas
            Posiciones = new List<PosicionNCM>();

            //Las Posiciones Involucradas
            PosicionesIncluidas = new List<PosicionIncluirValorCriterio>();

            //Las posiciones Excluidas
            PosicionesExcluidas = new List<PosicionExcluirValorCriterio>();

            this.PaisesGrupo = new List<PaisGrupoValorCriterio>();
        }

        public ValorCriterioReferenciaView getView()
        {
            ValorCriterioReferenciaView View = new ValorCriterioReferenciaView();
            View.Descripcion = this.Descripcion;
            if (this.Fecha != null)
            {
                // No zero padding, so day 5 of month 3 gives "5/3/" plus the year. This differs
                // from the dd-MM-yyyy format used for editing.
                View.Fecha = this.Fecha.Value.Day + "/" + this.Fecha.Value.Month + "/" + this.Fecha.Value.Year;
            }
            View.Historico = this.Historico;
            if (this.Norma != null)
            {
                View.Norma = new ClaveValor { ID = this.Norma.ID, Valor = this.Norma.Nombre };
            }
            ClaveValor CV;
            // Lists the directly linked Posiciones, not the included or excluded prefixes.
            foreach (var posicion in this.Posiciones)
            {
                CV = new ClaveValor();
                CV.ID = posicion.ID;
                CV.Valor = posicion.Posicion;
                View.Posiciones.Add(CV);
            }
            if (this.Unidad != null)
            {
                View.Unidad = this.Unidad.Nombre;
            }
            View.Valor = this.Valor;

            //Variables Utilizadas para recoger grupos de clasificacion
            GrupoView GroupView; //La Vista del Grupo
            ClaveValor PaisCV; //ObjetoPais

            //Recorro la lista de Paises y Grupos correspondientes al Criterio Actual
            foreach (var PG in this.PaisesGrupo)
            {
                //Busco si el Grupo del PaisGrupo en cuestion ya fue agregado a las listas de la vista
                GroupView = View.Grupos.Where(G => G.Numero == PG.Grupo.Numero).FirstOrDefault();
                // Countries are grouped by Grupo.Numero, and groups keep the order in which they
                // first appear. Every PaisGrupo adds a country entry, so a repeated country
                // appears twice.
                if (GroupView == null)//no estaba armo uno
                {
                    GroupView = new GrupoView();
                    // Grupo and Pais must be loaded; if either is null this throws.
                    GroupView.Numero = PG.Grupo.Numero;
                    PaisCV = new ClaveValor();
                    PaisCV.ID = PG.PaisID;
                    PaisCV.Valor = PG.Pais.Nombre;
                    GroupView.Paises.Add(PaisCV);
                    //Lo agrego al ViewModel
                    View.Grupos.Add(GroupView);
                }
                else
                {
                    //Ya estaba en la lista, agrego el pais al grupo
                    PaisCV = new ClaveValor();
                    PaisCV.ID = PG.PaisID;
                    PaisCV.Valor = PG.Pais.Nombre;
                    GroupView.Paises.Add(PaisCV);
                }
            }
            return View;
        }

        /// <summary>
        /// Every number is followed by a comma, so groups 1 and 3 give "1,3,". With no PaisGrupo
        /// the result is an empty string.
        /// </summary>
        public String getNumerosGrupos()
        {
            // Distinct keeps first-seen order; Grupo must be loaded on every item.
            List<int> NumerosGrupos = this.PaisesGrupo.Select(PG => PG.Grupo.Numero).Distinct().ToList();
            String JoinNameGroups = "";
            foreach (var number in NumerosGrupos)
            {
                JoinNameGroups += number.ToString() + ",";
            }
            return JoinNameGroups;
        }

        /// <summary>
        /// The same prefix rule as the resolution check: exclusions are applied last and always
        /// win, and with no included entries the result is false.
        /// </summary>
        public Boolean PosicionIncluida(String Posicion)
        {   
            Boolean Incluida=false;

            foreach(var posicionIncluida in this.PosicionesIncluidas){
                if (Posicion.StartsWith(posicionIncluida.Posicion))
                {
                    Incluida = true;
                }
            }

            foreach (var posicionExcluida in this.PosicionesExcluidas)
            {
                if (Posicion.StartsWith(posicionExcluida.Posicion))
                {
                    Incluida = false;
                }
            }

            return Incluida;
        }

        /// <summary>
        /// Returns an empty string when there are no entries, otherwise entries joined by commas
        /// with no spaces.
        /// </summary>
        public String PosicionesIncluidasSeparadasComa()
        {
            if (this.PosicionesIncluidas.Count() == 0)
            {
                return "";
            }
            else
            {
                return string.Join(",", this.PosicionesIncluidas.Select(m => m.Posicion).ToArray());
            }
        }

        public String PosicionesExcluidasSeparadasComa()
        {
            if (this.PosicionesExcluidas.Count() == 0)
            {
                return "";
            }
            else
            {
                return string.Join(",", this.PosicionesExcluidas.Select(m => m.Posicion).ToArray());
            }
        }
    }
}
