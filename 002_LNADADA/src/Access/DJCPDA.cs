/*
 * Rebuilds the Access table DJCP and fills it with NCM positions, moving a progress bar and a
 * label as rows go in. eliminarYcrearTablaDJCP has to run before insertar_NCM_DJCP, because the
 * rebuild drops every earlier row and the insert expects the table to exist. Both methods reach
 * the database through the connection string from Access.LeerDataAccess.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data.OleDb;
using System.Data;
using LNADA.Entidades;


namespace LNADA.DA.Access
{
    public class DJCPDA
    {
        /// <summary>
        /// Connection string copied once in the constructor; insertar_NCM_DJCP ignores it and reads
        /// Access.LeerDataAccess.Connection again on each call.
        /// </summary>
        string _connection = null;
        public DJCPDA()
        {
            this._connection = Access.LeerDataAccess.Connection;
        }

        public void eliminarYcrearTablaDJCP()
        {
            try
            {
                using (OleDbConnection cn = new OleDbConnection(this._connection))
                {
                    cn.Open();
                    // The probe opens a second connection of its own beside cn. On a first run it
                    // also logs an error before the CREATE goes ahead.
                    if(ExisteTablaDJCP())
                    {
                        using (OleDbCommand cmd = new OleDbCommand())
                        {
                            cmd.Connection = cn;
                            // Runs whenever DJCP exists, empty or not.
                            cmd.CommandText = "DROP TABLE DJCP";
                            cmd.CommandType = CommandType.Text;
                            cmd.ExecuteNonQuery();
                        }
                    }

                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = cn;
                        // A single text column NCM of up to 15 characters, which insertar_NCM_DJCP
                        // fills from DJCP.Posicion.
                        cmd.CommandText = "CREATE TABLE [DJCP] (NCM varchar(15))";
                        cmd.CommandType = CommandType.Text;
                        cmd.ExecuteNonQuery();
                    }
                }                
            }
            catch(Exception ex)
            {
                // A failure in either the drop or the create is only logged and callers are not
                // told. If the drop worked and the create failed, the table is gone.
                Utils.setError(ex, "Dropear y crear tabla djcp FALLO.");
            }
        }

        /// <summary>
        /// Returns true when DJCP exists, even with no rows. A missing table throws, is
        /// reported through Utils.setError and yields false, so a normal first run still logs an
        /// error.
        /// </summary>
        private bool ExisteTablaDJCP()
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(this._connection))
                {
                    connection.Open();
                    using (OleDbCommand cmd = new OleDbCommand())
                   {
                        cmd.Connection = connection;
                        cmd.CommandText = "Select * from DJCP";
                        cmd.ExecuteReader();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "Error al intentar consultar la tabla DJCP");
                return false;
            }
            
        }

        /// <summary>
        /// Inserts each entry of Posiciones as one row, in list order, and an empty list writes
        /// nothing and leaves the label alone. Nothing is caught here, so a failing row stops the
        /// loop, reaches the caller and keeps the rows already written. pgb moves one step per row,
        /// so its Maximum should match Posiciones.Count.
        /// </summary>
        public void insertar_NCM_DJCP(List<DJCP> Posiciones, ref System.Windows.Forms.ProgressBar pgb, ref System.Windows.Forms.Label djcp_insertados)
        {
            int contador = 0;
            using (OleDbConnection connection = new OleDbConnection(Access.LeerDataAccess.Connection))
            {
                using (OleDbCommand cmd = new OleDbCommand())
                {
                    connection.Open();
                    cmd.Connection = connection;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = "Insert Into DJCP (NCM) VALUES (@Posicion)";
                    foreach (DJCP dj in Posiciones)
                    {
                        // One command is reused for every row, so the previous row's parameter is
                        // cleared before the new value is bound.
                        cmd.Parameters.Clear();
                        cmd.Parameters.AddWithValue("@Posicion", dj.Posicion);
                        cmd.ExecuteNonQuery();
                        pgb.Increment(1);
                        contador++;
                        // After the third row, for example, the label reads "3 Posiciones
                        // cargadas".
                        djcp_insertados.Text = contador.ToString() + " Posiciones cargadas";
                    }
                }
            }
        }
    }
}
