/*
 * Article ID with its flag, written into catarticulos.tieneSYDELIA by that ID.
 */
namespace LNADA.Entidades
{
    public class Catarticulos
    {
        public int IdArticulo { get; set; }
        public int TieneSYDELIA { get; set; }
    }
}
