using System;

namespace Alpha.Clasifica.Modelo.Models.Datos
{
    /// <summary>
    /// entidad de archivo de transferencia de sufijos.
    /// </summary>
    public class ArchivoTransferenciaSufijos
    {
        /// <summary>
        /// Obtiene o establece el Identificador único.
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Obtiene o establece la fecha de generación
        /// </summary>
        public DateTime FechaGeneracion { get; set; }
        /// <summary>
        /// Obtiene o establece el archivo de bytes que contiene el archivo.
        /// </summary>
        public byte[] Contenido { get; set; }
    }
}
