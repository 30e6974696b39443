/*
 * Pairs a suffix value with a make, model and version string for one dispatch item;
 * ItemsDespachosView keeps a list of these for each line.
 */
namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class Items_Sufijos_MarcaModeloVersionView
    {
        private string SufijoValor_;
        private string MarcaModeloVersion_;

        public string SufijoValor
        {
            get { return SufijoValor_; }
            set { SufijoValor_ = value; }
        }

        public string MarcaModeloVersion
        {
            get { return MarcaModeloVersion_; }
            set { MarcaModeloVersion_ = value; }
        }
    }
}
