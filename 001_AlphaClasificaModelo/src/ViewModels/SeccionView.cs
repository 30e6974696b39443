/*
 * Holds a section's number, title and legal note, all as strings that start null.
 */
using System.ComponentModel.DataAnnotations;

namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class SeccionView
    {
        public string Numero { get; set; }
        public string Titulo { get; set; }
        public string NotaLegal { get; set; }
    }
}
