/*
 * Stores one image as raw bytes and ties it through NovedadSistemaID to the system news item that
 * owns it.
 */
namespace Alpha.Clasifica.Modelo.Models.Informacion
{
    public class NovedadSistemaImagen
    {
        public int ID { get; set; }
        public byte[] Imagen { get; set; }
        public int NovedadSistemaID { get; set; }
        public virtual NovedadSistema NovedadSistema { get; set; }
    }
}
