/*
 * Gathers everything shown for one NCM position into a single object: its code and texts, its
 * section, chapter and branch, tariffs, suffixes, import and export observations, rules,
 * classification resolutions, criterion and reference values, dumping, VAT and internal-tax
 * entries, and SYDELIA and TRAM data. The constructor creates the nested objects and nearly every
 * list ahead of time, so consumers can add to them or iterate them without null checks. The
 * strings stay null and TieneSYDELIA stays false until they are set.
 */
using System.Collections.Generic;
using System;
using System.ComponentModel.DataAnnotations;
using Alpha.Clasifica.Modelo.Models;
using Modelo.ViewModels;
using ModeloClasifica.ViewModels.Nomenclador.NCM;


namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class PosicionNCMView
    {
        public int ID { get; set; }
        public string Posicion { get; set; }
        public string Texto { get; set; }
        public string TextoAnidado { get; set; }
        /// <summary>
        /// The fully qualified name fixes this property to the Models type, whatever the other
        /// imported namespaces contain.
        /// </summary>
        public Alpha.Clasifica.Modelo.Models.RamoNCM Ramo { get; set; }
        public string ReglasClasificacion { get; set; }
        public string Unidad { get; set; }
        public List<ArancelView> Aranceles { get; set; }
        public List<SufijoNCM> Sufijos { get; set; }
        public SeccionView Seccion { get; set; }
        public CapituloView Capitulo { get; set; }
        public List<RubroView> ObservacionesImportacion { get; set; }
        public List<RubroView> ObservacionesExportacion { get; set; }
        public List<ReglaInterpretacion> Reglas { get; set; }
        public List<ResolucionClasificacionView> ResolucionesClasificacion { get; set; }
        /// <summary>
        /// ValoresCriterio and ValoresReferencia share one view type, so the list an entry sits in
        /// is what marks it as a criterion or a reference value.
        /// </summary>
        public List<ValorCriterioReferenciaView> ValoresCriterio { get; set; }
        public List<ValorCriterioReferenciaView> ValoresReferencia { get; set; }
        public List<DumpingNCMView> Dumpings { get; set; }
        public List<IVAView> IVA { get; set; }
        /// <summary>
        /// Unlike the other lists, the constructor does not create this one, so it is null until
        /// assigned and must be checked before iterating.
        /// </summary>
        public List<ImpuestosInternosView> ImpuestosInternos { get; set; }
        public List<ClaveValor> AntecedentesValorCriterio { get; set; }
        public List<ClaveValor> AntecedentesValorReferencia { get; set; }
        public Boolean TieneSYDELIA { get; set; }
        public string NombreSYDELIA { get; set; }
        public string TextoSYDELIA { get; set; }
        public string PosicionTRAM { get; set; }

        /// <summary>
        /// Seccion, Capitulo and Ramo start as empty objects, so their members can be read at once
        /// but hold defaults rather than data.
        /// </summary>
        public PosicionNCMView()
        {
            this.Sufijos = new List<SufijoNCM>();
            this.ValoresCriterio = new List<ValorCriterioReferenciaView>();
            this.ValoresReferencia = new List<ValorCriterioReferenciaView>();
            this.ObservacionesImportacion = new List<RubroView>();
            this.ObservacionesExportacion = new List<RubroView>();
            this.Reglas = new List<ReglaInterpretacion>();
            this.ResolucionesClasificacion = new List<ResolucionClasificacionView>();
            this.Seccion = new SeccionView();
            this.Capitulo = new CapituloView();
            this.Ramo = new RamoNCM();
            this.Dumpings = new List<DumpingNCMView>();
            this.IVA = new List<IVAView>();
            this.AntecedentesValorCriterio = new List<ClaveValor>();
            this.AntecedentesValorReferencia = new List<ClaveValor>();
            this.Aranceles = new List<ArancelView>();
        }

    }
}
