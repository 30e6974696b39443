/*
 * Load dimensions; placement uses Ancho along x, Alto along y, Largo along z.
 */
namespace Alpha.Clasifica.Modelo.Models.Containers
{
    public class CargaContainer
    {
        public float Ancho { get; set; }
        public float Largo { get; set; }
        public float Alto { get; set; }
    }
}
