/*
 * Carries a user's profile for editing or display: user name, first and last name, password,
 * company, address, occupation and phone. Every field is a plain string with no checks, so empty
 * or null values pass through unchanged and any rules are applied by callers.
 */
namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class Perfil
    {
        private string Usuario_;
        private string Nombre_;
        private string Apellido_;
        private string Contraseña_;

        private string Empresa_;
        private string Direccion_;
        private string Ocupacion_;
        private string Telefono_;


        public string Usuario
        {
            get { return Usuario_; }
            set { Usuario_ = value; }
        }

        public string Nombre
        {
            get { return Nombre_; }
            set { Nombre_ = value; }
        }

        public string Apellido
        {
            get { return Apellido_; }
            set { Apellido_ = value; }
        }

        /// <summary>
        /// The password is stored and returned exactly as assigned; the property does no hashing or
        /// comparison itself.
        /// </summary>
        public string Contraseña
        {
            get { return Contraseña_; }
            set { Contraseña_ = value; }
        }

        public string Empresa
        {
            get { return Empresa_; }
            set { Empresa_ = value; }
        }

        public string Direccion
        {
            get { return Direccion_; }
            set { Direccion_ = value; }
        }

        public string Ocupacion
        {
            get { return Ocupacion_; }
            set { Ocupacion_ = value; }
        }

        public string Telefono
        {
            get { return Telefono_; }
            set { Telefono_ = value; }
        }
    }
}
