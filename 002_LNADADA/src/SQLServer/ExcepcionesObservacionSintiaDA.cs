/*
 * Rebuilds the SQL Server table ExcepcionesObservacionSintia and loads exception records into it,
 * with progress shown on a WinForms bar and label. crearTablaExcepcionesObservacionSintia5 drops
 * the table if it exists and recreates it with four columns. insertar_ExcepcionesObservacionSintia
 * then writes one row per Excepciones item. Only the rebuild catches and logs its errors; insert
 * errors reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using LNADA.Entidades;
using System.Data;
using System.Windows.Forms;

namespace LNADA.DA.SQLServer
{
    public class ExcepcionesObservacionSintiaDA
    {
        private string _connection = null;
        public ExcepcionesObservacionSintiaDA()
        {
            _connection = LeerDataAccess.Connection;
        }

        /// <summary>
        /// Leaves an empty table with the four columns; failures are logged through Utils.setError
        /// and not rethrown.
        /// </summary>
        public void crearTablaExcepcionesObservacionSintia5()
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(_connection))
                {
                    cn.Open();

                    using (SqlCommand com = new SqlCommand())
                    {
                        com.Connection = cn;
                        // The OBJECT_ID check lets the drop run only when the table exists, so the
                        // first run does not fail.
                        com.CommandText = "IF OBJECT_ID ('[dbo].[ExcepcionesObservacionSintia]') IS NOT NULL DROP TABLE [dbo].[ExcepcionesObservacionSintia]";
                        com.CommandType = System.Data.CommandType.Text;
                        com.ExecuteNonQuery();
                    }

                    using (SqlCommand com = new SqlCommand())
                    {
                        com.Connection = cn;
                        // The observation text is nvarchar(MAX), while Posicion is limited to 15
                        // characters and ExcepcionID is an int.
                        com.CommandText = "CREATE TABLE [dbo].[ExcepcionesObservacionSintia] (NombreObservacion nvarchar(100), ExcepcionObservacion nvarchar(MAX), ExcepcionID int, Posicion nvarchar(15))";

                        com.CommandType = System.Data.CommandType.Text;
                        com.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "No se pudo eliminar y crear la tabla ExcepcionesObservacionSintia");
            }
        }

        /// <summary>
        /// Maps each item to one row: Nombre to NombreObservacion, Observacion to
        /// ExcepcionObservacion, ExcepcionID as is, and Posicion as is. With no catch, a failed
        /// insert ends the loop, throws to the caller, and keeps the rows already written.
        /// </summary>
        public void insertar_ExcepcionesObservacionSintia(List<Excepciones> Posiciones, ref ProgressBar pgb, ref Label excepciones_insertadas)
        {
            int excepcionesCargadas = 0;
            using (SqlConnection cn = new SqlConnection(LeerDataAccess.Connection))
            {
                using (SqlCommand com = new SqlCommand())
                {
                    cn.Open();
                    com.Connection = cn;
                    com.CommandType = System.Data.CommandType.Text;
                    com.CommandText = "INSERT INTO [dbo].[ExcepcionesObservacionSintia] ([NombreObservacion], [ExcepcionObservacion], [ExcepcionID], [Posicion]) VALUES  (@NombreObservacion, @ExcepcionObservacion, @ExcepcionID, @Posicion)";
                    foreach (Excepciones posicion in Posiciones)
                    {
                        com.Parameters.Clear();
                        com.Parameters.AddWithValue("@NombreObservacion", posicion.Nombre);
                        com.Parameters.AddWithValue("@ExcepcionObservacion", posicion.Observacion);
                        com.Parameters.AddWithValue("@ExcepcionID", posicion.ExcepcionID);
                        com.Parameters.AddWithValue("@Posicion", posicion.Posicion );
                        // Progress is updated before the insert runs, so after a failure on item n
                        // the label already shows n while only n-1 rows exist.
                        pgb.Increment(1);
                        excepcionesCargadas++;
                        excepciones_insertadas.Text = excepcionesCargadas.ToString() + " Posiciones cargadas";
                        com.ExecuteNonQuery();
                    }    
                }
            }
        }
    }
}
