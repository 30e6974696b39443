/*
 * One position, stored in the NCM column of the NCM_DUMPING table.
 */
namespace LNADA.Entidades
{
    public class Dumping
    {
        public string Posicion { get; set; }
    }
}
