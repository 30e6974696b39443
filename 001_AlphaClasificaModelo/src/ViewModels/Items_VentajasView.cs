/*
 * Records an advantage for a dispatch item with its date, both as text; ItemsDespachosView holds a
 * list of these for each line.
 */
namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class Items_VentajasView
    {
        private string Ventaja_;
        private string Fecha_;

        public string Ventaja
        {
            get { return Ventaja_; }
            set { Ventaja_ = value; }
        }

        public string Fecha
        {
            get { return Fecha_; }
            set { Fecha_ = value; }
        }
    }
}
