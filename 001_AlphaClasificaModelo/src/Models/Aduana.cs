namespace Alpha.Clasifica.Modelo.Models
{
    /// <summary>
    /// Entidad Aduana
    /// </summary>
    public class Aduana
    {
        /// <summary>
        /// Obtiene o establece el Identificador único.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Obtiene o establece el Código de aduana.
        /// </summary>
        public string Codigo { get; set; }
        /// <summary>
        /// Obtiene o establece el Nombre de aduana.
        /// </summary>
        public string Nombre { get; set; }
    }
}
