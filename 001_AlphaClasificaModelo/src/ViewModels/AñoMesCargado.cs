/*
 * Holds a year, a month number and a loaded flag, and turns the month number into its Spanish name
 * for display. The three values are plain fields with no checks, so any int can be stored, and
 * only getNombreMes gives Mes a meaning.
 */
namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class AñoMesCargado
    {

        private int Año_;
        private int Mes_;
        private bool Cargado_;

        public int Año
        {
            get { return Año_; }
            set { Año_ = value; }
        }

        public int Mes
        {
            get { return Mes_; }
            set { Mes_ = value; }
        }

        public bool Cargado
        {
            get { return Cargado_; }
            set { Cargado_ = value; }
        }


        /// <summary>
        /// Maps Mes through a chain of equality checks, so 1 gives "Enero" and 12 gives
        /// "Diciembre". Any value outside 1 to 12, such as 0, 13 or a negative number, reaches the
        /// final branch and returns an empty string rather than throwing.
        /// </summary>
        public string getNombreMes(){

            if (Mes == 1)
            {
                return "Enero";
            }
            else if (Mes == 2)
            {
                return "Febrero";
            }
            else if (Mes == 3)
            {
                return "Marzo";
            }
            else if (Mes == 4)
            {
                return "Abril";
            }
            else if (Mes == 5)
            {
                return "Mayo";
            }
            else if (Mes == 6)
            {
                return "Junio";
            }
            else if (Mes == 7)
            {
                return "Julio";
            }
            else if (Mes == 8)
            {
                return "Agosto";
            }
            else if (Mes == 9)
            {
                return "Septiembre";
            }
            else if (Mes == 10)
            {
                return "Octubre";
            }
            else if (Mes == 11)
            {
                return "Noviembre";
            }
            else if (Mes == 12)
            {
                return "Diciembre";
            }
            else 
            {
                return "";
            }

        }
    }
}
