/*
 * Models a numbered section of chapters with a title and HTML legal note, converted to a
 * SeccionView for display.
 */
using Alpha.Clasifica.Modelo.ViewModels;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace Alpha.Clasifica.Modelo.Models
{
    public class SeccionNCM
    {
        public SeccionNCM()
        {
            // Starts with an empty chapter list, so adding needs no null check.
            Capitulos = new List<CapituloNCM>();
        }

        public int ID { get; set; }

        public int Numero { get; set; }

        [Display(Name="Seccion")]
        public String Titulo { get; set; }

        [DataType(DataType.Html)]
        public String NotaLegal { get; set; }

        public virtual ICollection<CapituloNCM> Capitulos { get; set; }

        //Utilizado desde el Avanzado para mostrar en el Tree
        public SeccionView ToView()
        {
            // Numero becomes text, e.g. 16 gives "16"; chapters are not copied.
            return new SeccionView { NotaLegal = this.NotaLegal, Numero = Numero.ToString(), Titulo = Titulo };
        }
    }
}
