namespace Alpha.Clasifica.Modelo.Models
{
    /// <summary>
    /// entidad Obligación.
    /// </summary>
    public class Obligacion
    {
        /// <summary>
        /// Obtiene o establece el Identificador único.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Obtiene o establece el nombre de la Obligación.
        /// </summary>
        public string Nombre { get; set; }
    }
}
