/*
 * Position and annex; a load needs both, and article columns copy the annex.
 */
namespace LNADA.Entidades
{
    public class SYDELIAPosicionesRes5
    {
        public string Posicion { get; set; }
        public string Anexo { get; set; }
    }
}
