using System;
using System.Collections.Generic;

namespace ModeloClasifica.Models
{
    /// <summary>
    /// A different type from Alpha.Clasifica.Modelo.Models.TipoArancel even though the names match.
    /// Code picks one or the other by its using directives.
    /// </summary>
    public class TipoArancel
    {
        public TipoArancel()
        {
        }

        public int ID { get; set; }
        public String Nombre { get; set; }
        public String Descripcion { get; set; }

        //El Ambito al que pertenece el Tipo de Arancel
        public int? AmbitoID { get; set; }
        /// <summary>
        /// Fully qualified because that namespace isn't imported here.
        /// </summary>
        public virtual Alpha.Clasifica.Modelo.Models.Ambito Ambito { get; set; }

        //La Observacion que le afecta en determinada posicion
        public virtual ICollection<ObservacionNCM> Observaciones { get; set; }
    }
}
