using System;
using System.ComponentModel.DataAnnotations;
using Alpha.Clasifica.Modelo.Movil.Modelo.Nomenclador.NCM;

namespace Alpha.Clasifica.Modelo.Models
{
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
        public virtual Ambito Ambito { get; set; }

        public TipoArancelPortable ToPortable()
        {
            // AmbitoID is nullable: without an Ambito the copy has none.
            return new TipoArancelPortable{ID=this.ID,Nombre=this.Nombre,Descripcion=this.Descripcion,Ambito=this.Ambito?.ToPortable()};
        }
    }
}
