/*
 * Name-only holder that the NotMapped attribute keeps out of database mapping.
 */
using System.ComponentModel.DataAnnotations.Schema;

namespace Alpha.Clasifica.Modelo.Models
{
    [NotMapped]
    public class ManualAFIP
    {
        public string Nombre { get; set; }
    }
}
