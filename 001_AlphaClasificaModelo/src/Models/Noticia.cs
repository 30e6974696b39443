/*
 * Holds a news item with HTML title and text, date, topic, optional source and image bytes, and
 * can turn itself into a NoticiaPortable that carries only the ID, the title and, unless asked not
 * to, the text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Alpha.Clasifica.Modelo.Movil.Modelo.Informacion;

namespace Alpha.Clasifica.Modelo.Models
{
    public class Noticia
    {
        public Noticia()
        {
            // Stamps a new item with the local date at midnight when it is built, so FechaCarga
            // has a value even if the caller never sets it.
            FechaCarga = DateTime.Now.Date;
        }
        public int ID { get; set; }
        [DataTypeAttribute(DataType.Html)]
        public string Titulo { get; set; }
        [DataTypeAttribute(DataType.Html)]
        public string Texto { get; set; }
        public DateTime Fecha { get; set; }
        public string Tema { get; set; }
        public Nullable<int> FuenteID { get; set; }
        public Fuente Fuente { get; set; }
        public DateTime FechaCarga { get; set; }
        public byte[] Imagen { get; set; }

        /// <summary>
        /// Fecha, Tema, Fuente, FechaCarga and Imagen are not copied to the portable form.
        /// </summary>
        public NoticiaPortable ToPortable(bool? CargarTexto=null)
        {
            NoticiaPortable entidad = new NoticiaPortable();
            entidad.ID = this.ID;
            entidad.Titulo = this.Titulo;

            // Null and true both copy Texto, and only false skips it: ToPortable() and
            // ToPortable(true) carry the text, while ToPortable(false) leaves Texto unassigned.
            if (CargarTexto.HasValue)
            {
                if (CargarTexto.Value)
                    entidad.Texto = this.Texto;
            }
            else
            {
                entidad.Texto = this.Texto;
            }
            return entidad;
        }
    }
}
