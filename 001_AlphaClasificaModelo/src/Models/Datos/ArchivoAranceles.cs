using System;

namespace Alpha.Clasifica.Modelo.Models.Datos
{
    /// <summary>
    /// Entidad ArchivoArancel
    /// </summary>
    public class ArchivoAranceles
    {
        /// <summary>
        /// Obtiene o establece el identificador único de la entidad
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Obtiene o establece el nombre de archivo de arancel
        /// </summary>
        public String Nombre { get; set; }
        /// <summary>
        /// Obtiene o establece la fecha de carga del archivo
        /// </summary>
        public DateTime FechaCarga { get; set; }
        /// <summary>
        /// Obtiene o establece el identificador del estado del archivo
        /// </summary>
        public Nullable<int> EstadoArchivoID { get; set; }
        /// <summary>
        /// Obtiene o establece el estado del archivo
        /// </summary>
        public virtual EstadoArchivo EstadoArchivo { get; set; }
        /// <summary>
        /// Obtiene o establece el archivo de bytes que contiene el archivo de Aranceles
        /// </summary>
        public byte[] Contenido { get; set; }
        /// <summary>
        /// Obtiene o establece el Error del archivo.
        /// </summary>
        public string Error { get; set; }
    }
}
