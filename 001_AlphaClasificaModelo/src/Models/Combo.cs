namespace Alpha.Clasifica.Modelo.Models
{
    /// <summary>
    /// Entidad Combo
    /// </summary>
    public class Combo
    {
        /// <summary>
        /// obtiene o establece el identificador.
        /// </summary>
        public string id { get; set; }
        /// <summary>
        /// obtiene o establece el texto.
        /// </summary>
        public string text { get; set; }
    }
}
