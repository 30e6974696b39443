namespace Alpha.Clasifica.Modelo.Models
{
    /// <summary>
    /// Entidad Concepto.
    /// </summary>
    public class Concepto
    {
        /// <summary>
        /// Obtiene o establece el Identificador único.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Obtiene o establece el Código de concepto.
        /// </summary>
        public string Codigo { get; set; }
        /// <summary>
        /// Obtiene o establece el Nombre del concepto.
        /// </summary>
        public string Nombre { get; set; }
    }
}
