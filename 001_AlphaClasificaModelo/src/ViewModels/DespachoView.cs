/*
 * Defines two shapes for a dispatch. DespachoView is the full detail: header values such as
 * customs office, transport, freight, insurance and FOB amounts with their currencies, package
 * count, gross weight, dates and the CUIT, plus a list of ItemsDespachosView lines.
 * DespachoViewLista is a slimmer row with fewer fields and a numeric FOB amount. Both only pair
 * get and set with a backing field, so formatting, and any consistency between a currency and its
 * amount, is left to whoever fills them.
 */
using System;
using System.Collections.Generic;

namespace Alpha.Clasifica.Modelo.ViewModels
{
    /// <summary>
    /// Every scalar field is a string, including amounts, counts, weight and dates, so values are
    /// kept exactly as the filler formats them and no arithmetic happens here.
    /// </summary>
    public class DespachoView
    {
        private string Despacho_;
        private string CodigoLetra_;
        private string CondVenta_;
        private string DocumentoTransporte_;
        private string Deposito_;
        private string Aduana_;
        private string ImportExport_;
        private string Estado_;
        /// <summary>
        /// Freight, insurance and FOB each come as a currency field paired with an amount field;
        /// the pairs are independent properties, and nothing ties an amount to its currency.
        /// </summary>
        private string DivisaFlete_;
        private string MontoFlete_;
        private string DivisaSeguro_;
        private string MontoSeguro_;
        private string DivisaFOB_;
        private string MontoFOB_;
        private string Transporte_;
        /// <summary>
        /// Customs value is held here only in dollars, and as text.
        /// </summary>
        private string ValorAduanaDolar_;
        private string CantidadBultos_;
        private string PesoBrutoBultos_;
        private string FechaOficializacion_;
        private string FechaEmbarque_;
        private string FechaVencimientoEmbarque_;
        private string CUIT_;

        /// <summary>
        /// No constructor creates Items, unlike the child lists inside ItemsDespachosView, so it
        /// stays null until a caller assigns a list; code that loops over it must check for null or
        /// assign it first.
        /// </summary>
        private List<ItemsDespachosView> Items_;



        public string Despacho
        {
            get { return Despacho_; }
            set { Despacho_ = value; }
        }

        public string CodigoLetra
        {
            get { return CodigoLetra_; }
            set { CodigoLetra_ = value; }
        }

        public string CondVenta
        {
            get { return CondVenta_; }
            set { CondVenta_ = value; }
        }

        public string DocumentoTransporte
        {
            get { return DocumentoTransporte_; }
            set { DocumentoTransporte_ = value; }
        }

        public string Deposito
        {
            get { return Deposito_; }
            set { Deposito_ = value; }
        }

        public string Aduana
        {
            get { return Aduana_; }
            set { Aduana_ = value; }
        }

        public string ImportExport
        {
            get { return ImportExport_; }
            set { ImportExport_ = value; }
        }

        public string Estado
        {
            get { return Estado_; }
            set { Estado_ = value; }
        }

        public string DivisaFlete
        {
            get { return DivisaFlete_; }
            set { DivisaFlete_ = value; }
        }

        public string MontoFlete
        {
            get { return MontoFlete_; }
            set { MontoFlete_ = value; }
        }

        public string DivisaSeguro
        {
            get { return DivisaSeguro_; }
            set { DivisaSeguro_ = value; }
        }

        public string MontoSeguro
        {
            get { return MontoSeguro_; }
            set { MontoSeguro_ = value; }
        }

        public string DivisaFOB
        {
            get { return DivisaFOB_; }
            set { DivisaFOB_ = value; }
        }

        public string MontoFOB
        {
            get { return MontoFOB_; }
            set { MontoFOB_ = value; }
        }

        public string Transporte
        {
            get { return Transporte_; }
            set { Transporte_ = value; }
        }

        public string ValorAduanaDolar
        {
            get { return ValorAduanaDolar_; }
            set { ValorAduanaDolar_ = value; }
        }

        public string CantidadBultos
        {
            get { return CantidadBultos_; }
            set { CantidadBultos_ = value; }
        }

        public string PesoBrutoBultos
        {
            get { return PesoBrutoBultos_; }
            set { PesoBrutoBultos_ = value; }
        }

        public string FechaOficializacion
        {
            get { return FechaOficializacion_; }
            set { FechaOficializacion_ = value; }
        }

        public string FechaEmbarque
        {
            get { return FechaEmbarque_; }
            set { FechaEmbarque_ = value; }
        }

        public string FechaVencimientoEmbarque
        {
            get { return FechaVencimientoEmbarque_; }
            set { FechaVencimientoEmbarque_ = value; }
        }

        public string CUIT
        {
            get { return CUIT_; }
            set { CUIT_ = value; }
        }

        public List<ItemsDespachosView> Items
        {
            get { return Items_; }
            set { Items_ = value; }
        }
    }

    /// <summary>
    /// Has the same list columns as DespachoListaView but no ID, and its MontoFOB is a nullable
    /// double instead of text.
    /// </summary>
    public class DespachoViewLista
    {
        private string Numero_;
        private string FechaOficializacion_;
        private string FechaEmbarque_;
        private string CondVenta_;
        private string Aduana_;
        private string Estado_;
        private string DivisaFOB_;
        /// <summary>
        /// Nullable, so a dispatch with no FOB amount can be told apart from one whose amount is
        /// zero; null here is not the same as 0.0.
        /// </summary>
        private System.Nullable<double> MontoFOB_;



        public string Numero
        {
            get { return Numero_; }
            set { Numero_ = value; }
        }

        public string FechaOficializacion
        {
            get { return FechaOficializacion_; }
            set { FechaOficializacion_ = value; }
        }

        public string FechaEmbarque
        {
            get { return FechaEmbarque_; }
            set { FechaEmbarque_ = value; }
        }

        public string CondVenta
        {
            get { return CondVenta_; }
            set { CondVenta_ = value; }
        }

        public string Aduana
        {
            get { return Aduana_; }
            set { Aduana_ = value; }
        }

        public string Estado
        {
            get { return Estado_; }
            set { Estado_ = value; }
        }

        public string DivisaFOB
        {
            get { return DivisaFOB_; }
            set { DivisaFOB_ = value; }
        }

        /// <summary>
        /// Reading .Value when no amount is set throws InvalidOperationException; HasValue or
        /// GetValueOrDefault avoids that, and the latter yields 0 for a missing amount.
        /// </summary>
        public System.Nullable<double> MontoFOB
        {
            get { return MontoFOB_; }
            set { MontoFOB_ = value; }
        }

    }
}
