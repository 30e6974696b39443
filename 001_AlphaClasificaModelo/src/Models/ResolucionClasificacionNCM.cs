using Alpha.Clasifica.Modelo.Movil.Modelo.Nomenclador.NCM;
using Alpha.Clasifica.Modelo.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Web;

namespace Alpha.Clasifica.Modelo.Models
{
    //Modelando la Interpretacion de la Tarifa de Aduana
    public class ReglaInterpretacion
    {
        public int ID { get; set; }
        public String Texto { get; set; }
    }

    /// <summary>
    /// Positions are matched by text prefix, so an entry like "8471" covers every position that
    /// starts with those characters.
    /// </summary>
    public class ResolucionClasificacionNCM
    {
        public ResolucionClasificacionNCM()
        {
            //La Resolucion Particular de Clasificación tiene posiciones incluidas y excluidas
            Posiciones = new List<PosicionNCM>();
            //Las Posiciones Involucradas
            PosicionesIncluidas = new List<PosicionIncluirResolucionClasificacion>();
            //Las posiciones Excluidas
            PosicionesExcluidas = new List<PosicionExcluirResolucionClasificacion>();
        }

        public int ID { get; set; }

        //La Norma de la que procede
        public int NormaID { get; set; }
        public virtual Norma Norma { get; set; }

        //Solo aparece en el Convertidor de ICCN
        public virtual ICollection<PosicionNCM> Posiciones { get; set; }

        //Solo aparece en el Convertidor de ICCN
        public DateTime? Fecha { get; set; }

        //Solo aparece en el Convertidor de ICCN
        public String Version { get; set; }

        public String Texto { get; set; }
        public String Equivalencia2002 { get; set; }
        public String CriterioClasificacion { get; set; }

        public String PosicionesIncluir { get; set; }
        public String PosicionesExcluir { get; set; }

        public virtual ICollection<PosicionIncluirResolucionClasificacion> PosicionesIncluidas { get; set; }
        public virtual ICollection<PosicionExcluirResolucionClasificacion> PosicionesExcluidas { get; set; }
        
        //Retorna un view que se puede enviar a la Vista para mostrar en el Selector de Resoluciones y en el Avanzado
        public ResolucionClasificacionView ToView()
        {
            ResolucionClasificacionView r = new ResolucionClasificacionView();
            r.Texto = this.Texto;
            // Norma may be null or not loaded, and then the view's Norma stays null.
            if (this.Norma != null)
            {
                r.Norma = new ClaveValor { ID = this.Norma.ID, Valor = this.Norma.Nombre };
            }
            return r;
        }

        /// <summary>
        /// Returns true only if some included entry is a prefix of Posicion and no excluded entry
        /// is. Included "8471" with excluded "8471.30" gives true for "8471.41.00" and false for
        /// "8471.30.12". With no included entries the result is always false. A null Posicion
        /// throws.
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

            // Exclusions run after inclusions, so an exclusion always wins whatever order the
            // entries are in.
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
