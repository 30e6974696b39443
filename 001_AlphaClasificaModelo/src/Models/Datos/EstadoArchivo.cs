namespace Alpha.Clasifica.Modelo.Models.Datos
{
    /// <summary>
    /// entidad de EstadoArchivo.
    /// </summary>
    public class EstadoArchivo
    {
        /// <summary>
        /// obtiene o establece el Identificador único.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Obtiene o establece el Nombre del estado.
        /// </summary>
        public string Nombre { get; set; }
    }
}
