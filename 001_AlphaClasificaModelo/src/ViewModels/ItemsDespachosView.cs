/*
 * Describes one line of a dispatch: tariff positions, type, declared and statistical units with
 * their quantities, net kilograms, origin and destination countries, FOB and customs values in
 * currency and dollars, and dates. Each line also owns four child lists: suffix and
 * make/model/version pairs, settlement rows, sub-items and advantages. Scalar values are strings
 * stored as given. The constructor fills every child list with an empty list, so callers can add
 * to them without a null check.
 */
using System.Collections.Generic;

namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class ItemsDespachosView
    {
        private string Item_;
        private string Destinacion_;
        private string PosicionArancelaria_;
        /// <summary>
        /// Holds a second tariff classification next to PosicionArancelaria; both are free text,
        /// and neither is checked against the other.
        /// </summary>
        private string PosArancelariaGATTNALADIS_;
        private string Tipo_;
        /// <summary>
        /// The statistical unit and its quantity form one pair, and the declared unit and its
        /// quantity form another; each quantity is text and means something only next to its unit
        /// field.
        /// </summary>
        private string UnidadDeclaradaEstadisticas_;
        private string CantUnidEstadisticas_;
        private string UnidadDeclarada_;
        private string CantUnidades_;
        private string AjusteIncluirDivisa_;
        private string TotalKgNeto_;
        private string PaisOrigen_;
        private string PaisDestino_;
        private string FechaOficializacion_;
        /// <summary>
        /// FOB and customs values each appear twice, once in the declared currency and once in
        /// dollars; the class does no conversion, so the two fields hold whatever the filler
        /// computed.
        /// </summary>
        private string FOBTotalDivisa_;
        private string FOBTotalDolar_;
        private string ValorAduanaDivisa_;
        private string ValorAduanaDolar_;
        /// <summary>
        /// Fecha is a separate field from FechaOficializacion; both are strings, and neither is
        /// derived from the other here.
        /// </summary>
        private string Fecha_;
        
        /// <summary>
        /// The constructor creates these four lists, so a newly built item reports Count 0 rather
        /// than null; setting one to null through its setter undoes that guarantee.
        /// </summary>
        private List<Items_Sufijos_MarcaModeloVersionView> SufijosMarcaModeloVersion_;
        private List<LiquidacionItemTotalView> Liquidacion_;
        private List<SubItemsDespachosView> SubItems_;
        private List<Items_VentajasView> Ventajas_;

        public string Item
        {
            get { return Item_; }
            set { Item_ = value; }
        }

        public string Destinacion
        {
            get { return Destinacion_; }
            set { Destinacion_ = value; }
        }

        public string PosicionArancelaria
        {
            get { return PosicionArancelaria_; }
            set { PosicionArancelaria_ = value; }
        }

        public string PosArancelariaGATTNALADIS
        {
            get { return PosArancelariaGATTNALADIS_; }
            set { PosArancelariaGATTNALADIS_ = value; }
        }

        public string Tipo
        {
            get { return Tipo_; }
            set { Tipo_ = value; }
        }

        public string UnidadDeclaradaEstadisticas
        {
            get { return UnidadDeclaradaEstadisticas_; }
            set { UnidadDeclaradaEstadisticas_ = value; }
        }

        public string CantUnidEstadisticas
        {
            get { return CantUnidEstadisticas_; }
            set { CantUnidEstadisticas_ = value; }
        }

        public string UnidadDeclarada
        {
            get { return UnidadDeclarada_; }
            set { UnidadDeclarada_ = value; }
        }

        public string CantUnidades
        {
            get { return CantUnidades_; }
            set { CantUnidades_ = value; }
        }

        public string AjusteIncluirDivisa
        {
            get { return AjusteIncluirDivisa_; }
            set { AjusteIncluirDivisa_ = value; }
        }

        public string TotalKgNeto
        {
            get { return TotalKgNeto_; }
            set { TotalKgNeto_ = value; }
        }

        public string PaisOrigen
        {
            get { return PaisOrigen_; }
            set { PaisOrigen_ = value; }
        }

        public string PaisDestino
        {
            get { return PaisDestino_; }
            set { PaisDestino_ = value; }
        }

        public string FechaOficializacion
        {
            get { return FechaOficializacion_; }
            set { FechaOficializacion_ = value; }
        }

        public string FOBTotalDivisa
        {
            get { return FOBTotalDivisa_; }
            set { FOBTotalDivisa_ = value; }
        }

        public string FOBTotalDolar
        {
            get { return FOBTotalDolar_; }
            set { FOBTotalDolar_ = value; }
        }

        public string ValorAduanaDivisa
        {
            get { return ValorAduanaDivisa_; }
            set { ValorAduanaDivisa_ = value; }
        }

        public string ValorAduanaDolar
        {
            get { return ValorAduanaDolar_; }
            set { ValorAduanaDolar_ = value; }
        }




        public string Fecha
        {
            get { return Fecha_; }
            set { Fecha_ = value; }
        }

        public List<Items_Sufijos_MarcaModeloVersionView> SufijosMarcaModeloVersion
        {
            get { return SufijosMarcaModeloVersion_; }
            set { SufijosMarcaModeloVersion_ = value; }
        }

        public List<LiquidacionItemTotalView> Liquidacion
        {
            get { return Liquidacion_; }
            set { Liquidacion_ = value; }
        }

        public List<SubItemsDespachosView> SubItems
        {
            get { return SubItems_; }
            set { SubItems_ = value; }
        }

        public List<Items_VentajasView> Ventajas
        {
            get { return Ventajas_; }
            set { Ventajas_ = value; }
        }


        /// <summary>
        /// Creating all four lists up front lets callers Add to any of them or loop over them at
        /// once, even for an item that has no suffixes, settlement rows, sub-items or advantages.
        /// </summary>
        public ItemsDespachosView()
        {
            this.SufijosMarcaModeloVersion = new List<Items_Sufijos_MarcaModeloVersionView>();
            this.Liquidacion = new List<LiquidacionItemTotalView>();
            this.SubItems = new List<SubItemsDespachosView>();
            this.Ventajas = new List<Items_VentajasView>();
        }

    }
}
