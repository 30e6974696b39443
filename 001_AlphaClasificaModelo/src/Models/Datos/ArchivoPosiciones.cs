using System;
using System.Collections.Generic;

namespace Alpha.Clasifica.Modelo.Models.Datos
{
    /// <summary>
    /// Entidad ArchivoPosiciones.
    /// </summary>
    public class ArchivoPosiciones 
    {
        /// <summary>
        /// Obtiene o establece el identificador único de la entidad
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// Obtiene o establece el nombre de archivo de Posiciones.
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
        /// Obtiene o establece el archivo de bytes que contiene el archivo de Posiciones
        /// </summary>
        public byte[] Contenido { get; set; }
        /// <summary>
        /// Obtiene o establece el error de archivo.
        /// </summary>
        public string Error { get; set; }
        /// <summary>
        /// Obtiene o establece las posiciones del archivo.
        /// </summary>
        public virtual ICollection<PosicionArchivoPosiciones> Posiciones { get; set; }
    }
}
