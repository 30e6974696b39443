/*
 * A position a resolution excludes; exclusion wins over any covering inclusion.
 */
namespace Alpha.Clasifica.Modelo.Models
{
    public class PosicionExcluirResolucionClasificacion
    {
        public string Posicion { get; set; }
    }
}
