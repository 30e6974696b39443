/*
 * Numbers a group and lists its countries as ClaveValor pairs; the constructor starts Paises as an
 * empty list, so countries can be added right away.
 */
using System.Collections.Generic;

namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class GrupoView
    {

        private int Numero_;
        private List<ClaveValor> Paises_;

        public int Numero
        {
            get { return Numero_; }
            set { Numero_ = value; }
        }

        public List<ClaveValor> Paises
        {
            get {return Paises_; }
            set { Paises_ = value; }
        }

        public GrupoView()
        {
            this.Paises = new List<ClaveValor>();
        }
    }
}
