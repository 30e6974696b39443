namespace Alpha.Clasifica.Modelo.Models
{
    /// <summary>
    /// Entidad Estado.
    /// </summary>
    public class Estado
    {
        /// <summary>
        /// Obtiene o establece el Identificador único.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Obtiene o establece el Código del estado.
        /// </summary>
        public string Codigo { get; set; }
        /// <summary>
        /// Obtiene o establece el nombre de estado.
        /// </summary>
        public string Nombre { get; set; }
    }
}
