/*
 * Keeps an OLE DB copy of the positions table SYDELIAPosicionesRes5, with the columns posicion,
 * anexo and comodin. CargarSydeliaPosicionesRes5 rebuilds the table with
 * crearTablaSYDELIAPosicionesRes5, which first tries a silent drop, and then inserts every
 * position with comodin fixed at 0. LoadAllSydeliaPosicionesRes5 reads the whole table into a
 * DataTable, and tablaSYDELIAPosicionesRes5 reports whether any row can be read. Each method opens
 * and closes its own connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using LNADA.Entidades;
using System.Data;
using System.Windows.Forms;

namespace LNADA.DA.Access
{
    public class SYDELIAPosicionesRes5DA
    {
        /// <summary>
        /// Connection string read once at construction and shared by the drop, create, probe and
        /// load methods.
        /// </summary>
        private string _connection = null;
        public SYDELIAPosicionesRes5DA()
        {
            _connection = LeerDataAccess.Connection;
        }

        /// <summary>
        /// Drops SYDELIAPosicionesRes5 and ignores every error, so a missing table or a failed drop
        /// does not stop the rebuild that follows.
        /// </summary>
        void IntentaEliminarSYDELIAPosicionesRes5()
        {
            try
            {
                using (OleDbConnection cn = new OleDbConnection(_connection))
                using (OleDbCommand com = new OleDbCommand())
                {
                    cn.Open();
                    com.Connection = cn;
                    com.CommandType = System.Data.CommandType.Text;
                    com.CommandText = "DROP TABLE SYDELIAPosicionesRes5";
                    com.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The drop attempt never throws, but CREATE has no catch, so a failure to create the table
        /// reaches the caller.
        /// </summary>
        public void crearTablaSYDELIAPosicionesRes5()
        {
            IntentaEliminarSYDELIAPosicionesRes5();
            using (OleDbConnection cn = new OleDbConnection(_connection))
            {
                cn.Open();
                using (OleDbCommand com = new OleDbCommand())
                {
                    com.Connection = cn;
                    // comodin is an int column, and the loader always fills it with the literal 0.
                    com.CommandText = "CREATE TABLE SYDELIAPosicionesRes5 (posicion varchar(100), anexo varchar(100), comodin int)";
                    com.CommandType = CommandType.Text;
                    com.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Gives true only when at least one row can be read, so an empty table gives false, just
        /// like a failed query, which is also logged.
        /// </summary>
        bool tablaSYDELIAPosicionesRes5()
        {
            OleDbDataReader drd = null;
            try
            {
                using (OleDbConnection cn = new OleDbConnection(_connection))
                {
                    cn.Open();
                    using (OleDbCommand com = new OleDbCommand())
                    {
                        com.Connection = cn;
                        com.CommandText = "SELECT * FROM SYDELIAPosicionesRes5";
                        com.CommandType = CommandType.Text;
                        drd = com.ExecuteReader();
                        if (drd.Read())
                        {
                            return true;
                        }
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "No se pudo determinar si existe la tabla LNAPOSICIONESRES5");
                return false;
            }
           
        }

        /// <summary>
        /// Returns all three columns for every row, or null after logging when the query or fill
        /// fails, so callers must check for null.
        /// </summary>
        public DataTable LoadAllSydeliaPosicionesRes5()
        {
            try
            {
                using (OleDbConnection cn = new OleDbConnection(_connection))
                using (OleDbCommand com = new OleDbCommand())
                {
                    cn.Open();
                    com.Connection = cn;
                    com.CommandType = CommandType.Text;
                    // Allows 90 seconds for the select instead of the provider default.
                    com.CommandTimeout = 90;
                    com.CommandText = "select posicion,anexo,comodin from SYDELIAPosicionesRes5";
                    com.ExecuteNonQuery();
                    DataTable dt = new DataTable();
                    // The adapter receives a command whose connection is already open, so Fill
                    // uses that connection and the using block closes it.
                    OleDbDataAdapter adp = new OleDbDataAdapter(com);
                    adp.Fill(dt);
                    return dt;
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "select posicion,anexo,comodin from SYDELIAPosicionesRes5");
                return null;
            }
        }

        /// <summary>
        /// Rebuilds the table first, so rows from a previous load are discarded before the new list
        /// is inserted. Progress works the same way as in the other loaders: one step and a label
        /// update after each successful insert. A failed insert stops the loop and reaches the
        /// caller, leaving the earlier rows in place.
        /// </summary>
        public void CargarSydeliaPosicionesRes5(List<SYDELIAPosicionesRes5> Posiciones, ref ProgressBar pgb, ref Label sydelia_insertadas)
        {
            // Any exception from CREATE escapes here, before any row is written.
            crearTablaSYDELIAPosicionesRes5();
            int sydeliaCargadas = 0;
            using (OleDbConnection cn = new OleDbConnection(LeerDataAccess.Connection))
            using (OleDbCommand com = new OleDbCommand())
            {
                cn.Open();
                com.Connection = cn;
                com.CommandType = System.Data.CommandType.Text;
                // comodin is written as the literal 0, so only the position and its annex come
                // from each item.
                com.CommandText = "Insert Into SYDELIAPosicionesRes5 (Posicion, anexo,comodin) Values (@Posicion, @anexo,0)";
                foreach (SYDELIAPosicionesRes5 posicion in Posiciones)
                {
                    com.Parameters.Clear();
                    // The names lack the @ prefix, but OLE DB matches parameters by order, so
                    // Posicion must be added before anexo.
                    com.Parameters.AddWithValue("Posicion", posicion.Posicion);
                    com.Parameters.AddWithValue("anexo", posicion.Anexo);
                    com.ExecuteNonQuery();
                    pgb.Increment(1);
                    sydeliaCargadas++;
                    sydelia_insertadas.Text = sydeliaCargadas.ToString() + " Posiciones cargadas";
                }
            }
        }
    }
}
