using System;

namespace Alpha.Clasifica.Modelo.Models.Datos
{
    /// <summary>
    /// Entidad ArchivoPreferenciasArancelarias
    /// </summary>
    public class ArchivoPreferenciasArancelarias
    {
        /// <summary>
        /// Obtiene o establece el identificador único de la entidad
        /// </summary>
        public int ID { get; set; }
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
        /// Obtiene o establece el archivo de bytes que contiene el archivo de Preferencias Arancelarias
        /// </summary>
        public byte[] Contenido { get; set; }
        /// <summary>
        /// obtiene o establece el identificador de la nomenclatura Aladi
        /// </summary>
        public Nullable<int> NomenclaturaALADIID { get; set; }
        /// <summary>
        /// Obtiene o establece la nomenclatura Aladi
        /// </summary>
        public virtual NomenclaturaALADI NomenclaturaALADI { get; set; }
        /// <summary>
        /// obtiene o establece el identificador de la norma
        /// </summary>
        public Nullable<int> NormaID { get; set; }
        /// <summary>
        /// Obtiene o establece la norma.
        /// </summary>
        public virtual Norma Norma { get; set; }
        /// <summary>
        /// obtiene o establece el identificador del país otorgante.
        /// </summary>
        public Nullable<int> PaisOtorganteID { get; set; }
        /// <summary>
        /// obtiene o establece el país otorgante.
        /// </summary>
        public virtual Pais PaisOtorgante { get; set; }
        /// <summary>
        /// obtiene o establece el identificador del país beneficiario.
        /// </summary>
        public Nullable<int> PaisBeneficiarioID { get; set; }
        /// <summary>
        /// obtiene o establece el país beneficiario.
        /// </summary>
        public virtual Pais PaisBeneficiario { get; set; }
    }
}
