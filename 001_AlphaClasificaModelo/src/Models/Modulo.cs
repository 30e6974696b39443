namespace Alpha.Clasifica.Modelo.Models
{
    /// <summary>
    /// entidad Módulo
    /// </summary>
    public class Modulo
    {
        /// <summary>
        /// obtiene o establece el identificador único.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// obtiene o establece el Nombre del módulo.
        /// </summary>
        public string Nombre { get; set; }
        /// <summary>
        /// Obtiene o establece la Imagen de icono.
        /// </summary>
        public byte[] Imagen { get; set; }

    }
}
