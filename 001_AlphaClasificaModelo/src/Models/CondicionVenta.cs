namespace Alpha.Clasifica.Modelo.Models
{
    /// <summary>
    /// Entidad CondicionVenta.
    /// </summary>
    public class CondicionVenta
    {
        /// <summary>
        /// Obtiene o establece el Identificador único.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Obtiene o establece el Código de condición de venta.
        /// </summary>
        public string Codigo { get; set; }
        /// <summary>
        /// obtiene o establece el Nombre de condición de venta.
        /// </summary>
        public string Nombre { get; set; }
    }
}
