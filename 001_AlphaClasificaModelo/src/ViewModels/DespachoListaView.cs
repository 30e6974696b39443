/*
 * A flat row describing one dispatch for a list view: an integer ID plus number, dates, sale
 * condition, status, FOB currency and amount, and customs office. Every field except ID is a
 * string, so dates and the FOB amount arrive already formatted and are neither parsed nor
 * validated here.
 */
namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class DespachoListaView
    {
        private int ID_;
        private string Numero_;
        private string FechaOficializacion_;
        private string FechaEmbarque_;
        private string CondVenta_;
        private string Estado_;
        private string DivisaFOB_;
        /// <summary>
        /// Kept as text, unlike MontoFOB in DespachoViewLista, which is a nullable double, so
        /// sorting or summing this amount needs parsing by the caller.
        /// </summary>
        private string MontoFOB_;
        private string Aduana_;

        public int ID
        {
            get { return ID_; }
            set { ID_ = value; }
        }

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

        public string MontoFOB
        {
            get { return MontoFOB_; }
            set { MontoFOB_ = value; }
        }

        public string Aduana
        {
            get { return Aduana_; }
            set { Aduana_ = value; }
        }

    }
}
