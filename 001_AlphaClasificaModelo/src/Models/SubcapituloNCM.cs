/*
 * Holds a subchapter: a text number, a title and an explanatory note, linked to its parent
 * CapituloNCM through Capitulo.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Alpha.Clasifica.Modelo.Models
{
    public class SubcapituloNCM
    {
        public SubcapituloNCM()
        {
        }

        public int ID { get; set; }

        public String Numero { get; set; }

        public String Titulo { get; set; }

        public String NotaExplicativa { get; set; }

        public CapituloNCM Capitulo { get; set; }
    }
}
