/*
 * One position, stored in the NCM column of the DJCP table.
 */
namespace LNADA.Entidades
{
    public class DJCP
    {
        public string Posicion { get; set; }
    }
}
