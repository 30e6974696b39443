/*
 * Carries a list of container loads together with the ID of a container configuration, so both
 * travel between callers as one value; no constructor sets Cargas, so it starts null until
 * assigned.
 */
using Alpha.Clasifica.Modelo.Models.Containers;
using System.Collections.Generic;
using System.Data.Entity;

namespace Alpha.Clasifica.Modelo.ViewModels.Containers
{
    public class CalculoContainersUtil
    {
        private List<CargaContainer> Cargas_;
        private int ConfiguracionContainersID_;

        public List<CargaContainer> Cargas
        {
            get { return Cargas_; }
            set { Cargas_ = value; }
        }

        public int ConfiguracionContainersID
        {
            get { return ConfiguracionContainersID_; }
            set { ConfiguracionContainersID_ = value; }
        }
    }
}
