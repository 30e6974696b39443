/*
 * Holds one doctrine entry as plain fields: title, author, date, free text and a topic string,
 * with no links to other entities.
 */
using System;
using System.ComponentModel.DataAnnotations;

namespace Alpha.Clasifica.Modelo.Models
{
    public class Doctrina
    {
        public int ID { get; set; }
        public string Titulo { get; set; }
        public string Autor { get; set; }
        public DateTime Fecha { get; set; }
        public string Texto { get; set; }
        public string Tema { get; set; }
    }
}
