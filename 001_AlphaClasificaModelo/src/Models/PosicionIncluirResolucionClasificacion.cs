/*
 * A position a resolution includes, along with the codes that fall under it.
 */
namespace Alpha.Clasifica.Modelo.Models
{
    public class PosicionIncluirResolucionClasificacion
    {
        public string Posicion { get; set; }
    }
}
