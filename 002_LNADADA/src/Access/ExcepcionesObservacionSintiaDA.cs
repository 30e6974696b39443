/*
 * Rebuilds the Access table ExcepcionesObservacionSintia and loads exception records into it, one
 * row per Excepciones entry, reporting progress on a progress bar and a label.
 * crearTablaExcepcionesObservacionSintia5 drops any existing table and creates it empty. It must
 * come before insertar_ExcepcionesObservacionSintia, and it erases whatever an earlier load wrote.
 * Failures while building the table are logged through Utils.setError, while failures during the
 * insert reach the caller.
 */
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.OleDb;
using LNADA.DA.Access;
using LNADA.Entidades;

namespace LNADA.DA.Access
{
    public class ExcepcionesObservacionSintiaDA
    {
        /// <summary>
        /// Connection string read once in the constructor; the insert method reads
        /// Access.LeerDataAccess.Connection again instead of using it.
        /// </summary>
        string _connection = null;
        public ExcepcionesObservacionSintiaDA()
        {
            this._connection = Access.LeerDataAccess.Connection;
        }

        public void crearTablaExcepcionesObservacionSintia5()
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(this._connection))
                {
                    connection.Open();
                    // The probe runs on its own connection. On a first run it logs an error and
                    // returns false, so only the CREATE runs.
                    if (ExisteTablaExcepcionesObservacionSintia())
                    {
                        using (OleDbCommand cmd = new OleDbCommand())
                        {
                            cmd.Connection = connection;
                            cmd.CommandText = "DROP TABLE ExcepcionesObservacionSintia";
                            cmd.CommandType = CommandType.Text;
                            cmd.ExecuteNonQuery();
                        }
                    }

                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = connection;
                        // ExcepcionObservacion is a memo column, so observation text is not held
                        // to the 100-character size of the other two text columns.
                        cmd.CommandText = "CREATE TABLE ExcepcionesObservacionSintia (NombreObservacion varchar(100), ExcepcionObservacion memo, ExcepcionID int, Posicion varchar(100))";
                        cmd.CommandType = CommandType.Text;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch(Exception ex)
            {
                // Only logged, so the caller is not told. If the drop succeeded and the create
                // failed, the table no longer exists and a later insert fails.
                Utils.setError(ex, "No se pudo eliminar y crear la tabla ExcepcionesObservacionSintia");
            }
            
        }

        /// <summary>
        /// True when the table exists, even with no rows; a missing table is reported through
        /// Utils.setError as well as returning false.
        /// </summary>
        private bool ExisteTablaExcepcionesObservacionSintia()
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(this._connection))
                {
                    connection.Open();
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = connection;
                        cmd.CommandText = "SELECT * FROM ExcepcionesObservacionSintia";
                        cmd.CommandType = CommandType.Text;
                        cmd.ExecuteReader();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "No se pudo determinar si existe la tabla ExcepcionesObservacionSintia");
                return false;
            }
            
        }

        /// <summary>
        /// Appends every entry of Posiciones in list order, over one connection and one reused
        /// command, and an empty list writes nothing. Nothing is caught here, so a failing row ends
        /// the loop and reaches the caller, with the earlier rows kept.
        /// </summary>
        public void insertar_ExcepcionesObservacionSintia(List<Excepciones> Posiciones, ref System.Windows.Forms.ProgressBar pgb, ref System.Windows.Forms.Label excepciones_insertadas)
        {
            int contador = 0;
            using (OleDbConnection connection = new OleDbConnection(Access.LeerDataAccess.Connection))
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    connection.Open();
                    cmd.Connection = connection;
                    cmd.CommandType = CommandType.Text;
                    // The column list and the parameters added below are in the same order. OleDb
                    // needs this because it binds parameters by position, not by name.
                    cmd.CommandText = "INSERT INTO ExcepcionesObservacionSintia ([NombreObservacion], [ExcepcionObservacion], [ExcepcionID], [Posicion])" +
                                      " VALUES  (@NombreObservacion, @ExcepcionObservacion, @ExcepcionID, @Posicion)";
                    foreach (Excepciones eo in Posiciones)
                    {
                        // The command is reused, so the four parameters of the previous row are
                        // cleared before this row's values are added.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@NombreObservacion", eo.Nombre);
                        cmd.Parameters.AddWithValue("@ExcepcionObservacion", eo.Observacion);
                        cmd.Parameters.AddWithValue("@ExcepcionID", eo.ExcepcionID);
                        cmd.Parameters.AddWithValue("@Posicion", eo.Posicion);                    
                        cmd.ExecuteNonQuery();
                        // Each stored row moves pgb one step and updates the running count, so
                        // twelve rows leave "12 Posiciones cargadas".
                        pgb.Increment(1);
                        contador++;
                        excepciones_insertadas.Text = contador.ToString() + " Posiciones cargadas"; 
                    }
                }
            }
        }
    }
}
