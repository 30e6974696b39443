/*
 * Carries two separate flags from adding a load: weight supported, and load added.
 */
namespace Alpha.Clasifica.Modelo.Models.Containers
{
    public class ResultadoAgregarCarga
    {
        public bool SoportaPeso { get; set; }
        public bool Agregada { get; set; }
    }
}
