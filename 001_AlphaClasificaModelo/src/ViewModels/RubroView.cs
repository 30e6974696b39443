/*
 * Names a category and lists its observations; the constructor starts Observaciones as an empty
 * list, so observations can be added without first checking for null.
 */
using System.Collections.Generic;

namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class RubroView
    {
        private string Nombre_;
        private List<ObservacionView> Observaciones_;

        public string Nombre
        {
            get { return Nombre_; }
            set { Nombre_ = value; }
        }


        public List<ObservacionView> Observaciones
        {
            get { return Observaciones_; }
            set { Observaciones_ = value; }
        }

        public RubroView()
        {
            this.Observaciones = new List<ObservacionView>();
        }
    }
    
}
