namespace Alpha.Clasifica.Modelo.Models
{
    /// <summary>
    /// entidad Marca, Modelo, Versión
    /// </summary>
    public class MarcaModeloVersion
    {
        /// <summary>
        /// Obtiene o establece el identificador único.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// obtiene o establece el nombre de la marca, modelo, o versión de la maquinaria.
        /// </summary>
        public string Nombre { get; set; }
    }
}
