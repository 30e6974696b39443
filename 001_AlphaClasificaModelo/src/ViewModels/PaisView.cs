/*
 * Holds a country's name and code as two strings; nothing ties the code to the name or fixes its
 * format.
 */
namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class PaisView
    {
        private string Nombre_;
        private string Codigo_;

        public string Nombre
        {
            get { return Nombre_; }
            set { Nombre_ = value; }
        }

        public string Codigo
        {
            get { return Codigo_; }
            set { Codigo_ = value; }
        }
    }
}
