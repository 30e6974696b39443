namespace Alpha.Clasifica.Modelo.Models.Costos
{
    /// <summary>
    /// entidad de costos en la exportación.
    /// </summary>
    public class GastoCostosExportacion
    {
        /// <summary>
        /// Obtiene o establece el identificador único.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// obtiene o establece el nombre del gasto. 
        /// </summary>
        public string Gasto { get; set; }
        /// <summary>
        /// Obtiene o establece el valor correspondiente al gasto.
        /// </summary>
        public float Valor { get; set; }
        /// <summary>
        /// obtiene o establece el identificador del cálculo de costos.
        /// </summary>
        public int CostosExportacionID { get; set; }
        /// <summary>
        /// obtiene o establece el cálculo de costos
        /// </summary>
        public virtual CostosExportacion CostosExportacion { get; set; }
    }
    /// <summary>
    /// entidad de costos en la importación.
    /// </summary>
    public class GastoCostosImportacion
    {
        /// <summary>
        /// Obtiene o establece el identificador único.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// obtiene o establece el nombre del gasto. 
        /// </summary>
        public string Gasto { get; set; }
        /// <summary>
        /// Obtiene o establece el valor correspondiente al gasto.
        /// </summary>
        public float Valor { get; set; }
        /// <summary>
        /// obtiene o establece el identificador del cálculo de costos.
        /// </summary>
        public int CostosImportacionID { get; set; }
        /// <summary>
        /// obtiene o establece el cálculo de costos
        /// </summary>
        public virtual CostosImportacion CostosImportacion { get; set; }
    }
}
