namespace Alpha.Clasifica.Modelo.Models
{
    /// <summary>
    /// Entidad Destinacion.
    /// </summary>
    public class Destinacion
    {
        /// <summary>
        /// Obtiene o establece el Identificador único.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Obtiene o establece el Nombre de destinación.
        /// </summary>
        public string Nombre { get; set; }
        /// <summary>
        /// obtiene o establece el Indicador de importación o exportación.
        /// </summary>
        public string ImpoExpo { get; set; }
        /// <summary>
        /// obtiene o establece la Descripción.
        /// </summary>
        public string Descripcion { get; set; }
    }
}
