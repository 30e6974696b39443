namespace Alpha.Clasifica.Modelo.Models
{
    /// <summary>
    /// Entidad Divisa.
    /// </summary>
    public class Divisa
    {
        /// <summary>
        /// obtiene o establece el Identificador único.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Obtiene o establece el Código ISO de la divisa.
        /// </summary>
        public string Codigo { get; set; }
        /// <summary>
        /// Obtiene o establece el Nombre de la divisa.
        /// </summary>
        public string Nombre { get; set; }
        /// <summary>
        /// Obtiene o establece el Código SIM.
        /// </summary>
        public string CodigoSIM { get; set; }
        /// <summary>
        /// Obtiene o establece el Nombre SIM.
        /// </summary>
        public string NombreSIM { get; set; }
        /// <summary>
        /// Obtiene o establece el indicador que determina si la divisa es utilizada como conversora.
        /// </summary>
        public bool Conversor { get; set; }
        /// <summary>
        /// Obtiene o establece el valor de compra.
        /// </summary>
        public float? Compra { get; set; }
        /// <summary>
        /// Obtiene o establece el tipo de pase para la compra. 
        /// </summary>
        public float? TipoPaseCompra { get; set; }
        /// <summary>
        /// Obtiene o establece el valor de venta.
        /// </summary>
        public float? Venta { get; set; }
        /// <summary>
        /// Obtiene o establece el tipo de pase para la venta.
        /// </summary>
        public float? TipoPaseVenta { get; set; }
    }
}
