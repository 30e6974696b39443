/*
 * News item for portable clients; Texto stays null when requested without text.
 */
namespace Alpha.Clasifica.Modelo.Movil.Modelo.Informacion
{
    public class NoticiaPortable
    {
        public int ID { get; set; }
        public string Titulo { get; set; }
        public string Texto { get; set; }
    }
}
