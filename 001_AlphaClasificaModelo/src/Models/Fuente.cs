namespace Alpha.Clasifica.Modelo.Models
{
    /// <summary>
    /// Entidad Fuente.
    /// </summary>
    public class Fuente
    {
        /// <summary>
        /// Obtiene o establece el Identificador único de la entidad.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Obtiene o establece el nombre de la fuente.
        /// </summary>
        public string Nombre { get; set; }
    }
}
