/*
 * Carries four separate integer counts of check states; nothing here keeps them consistent with
 * each other or adds them up.
 */
namespace Alpha.Clasifica.Modelo.ViewModels
{
    public class ChequeoView
    {
        public int CantChequeados { get; set; }
        public int CantNoChequeados { get; set; }
        public int CantChequeadosIncompletos { get; set; }
        public int CantReclamados { get; set; }
    }
}
