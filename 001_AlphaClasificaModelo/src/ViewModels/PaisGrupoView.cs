/*
 * Links a country, held as a string, to an integer group number; this is the flat form of the
 * pairing that GrupoView keeps as a nested list.
 */
namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class PaisGrupoView
    {
        private int Grupo_;
        private string Pais_;

        public int Grupo
        {
            get { return Grupo_; }
            set { Grupo_ = value; }
        }

        public string Pais
        {
            get { return Pais_; }
            set { Pais_ = value; }
        }
    }
}
