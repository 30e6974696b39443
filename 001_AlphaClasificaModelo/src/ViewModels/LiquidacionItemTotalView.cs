/*
 * One settlement row of a dispatch item, held in ItemsDespachosView.Liquidacion: a concept and its
 * value, a percentage, a PGC figure and an amount, plus PGC and amount totals. All seven values
 * are strings, so they are shown as formatted and no totals are computed here.
 */
namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class LiquidacionItemTotalView
    {
        private string Porc_;
        private string PGC_;
        private string Importe_;
        private string Concepto_;
        private string ValorConcepto_;
        /// <summary>
        /// The total fields are set on their own; nothing here adds up the row figures into them.
        /// </summary>
        private string PGCTotal_;
        private string ImporteTotal_;

        public string Porc
        {
            get { return Porc_; }
            set { Porc_ = value; }
        }

        public string PGC
        {
            get { return PGC_; }
            set { PGC_ = value; }
        }

        public string Importe
        {
            get { return Importe_; }
            set { Importe_ = value; }
        }

        public string Concepto
        {
            get { return Concepto_; }
            set { Concepto_ = value; }
        }

        public string ValorConcepto
        {
            get { return ValorConcepto_; }
            set { ValorConcepto_ = value; }
        }

        public string PGCTotal
        {
            get { return PGCTotal_; }
            set { PGCTotal_ = value; }
        }

        public string ImporteTotal
        {
            get { return ImporteTotal_; }
            set { ImporteTotal_ = value; }
        }

    }
}
