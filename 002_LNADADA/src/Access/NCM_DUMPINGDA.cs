/*
 * Rebuilds a one-column NCM_DUMPING table through OLE DB and fills it from a list of Dumping
 * items, updating a WinForms progress bar and label after each row. crearTablaNCM_DUMPING asks
 * ExisteTablaNCM_DUMPING whether a select on the table succeeds, drops the table if it does, and
 * then creates it empty. insertar_NCM_DUMPING is meant to run after that, so its rows go into the
 * fresh table. Errors during the rebuild go to Utils.setError and are not rethrown, while errors
 * during the inserts reach the caller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.OleDb;
using LNADA.Entidades;
using System.Windows.Forms;
using System.Data;

namespace LNADA.DA.Access
{
    public class NCM_DUMPINGDA
    {
        /// <summary>
        /// Connection string taken once from LeerDataAccess.Connection in the constructor and used
        /// by the create and existence methods.
        /// </summary>
        private string _connection = null;
        public NCM_DUMPINGDA()
        {
            _connection = LeerDataAccess.Connection;
        }
        /// <summary>
        /// Drops the table when the probe says it exists, then creates it on the same open
        /// connection, so later inserts always start from an empty table.
        /// </summary>
        public void crearTablaNCM_DUMPING()
        {
            try
            {
                using (OleDbConnection cn = new OleDbConnection(_connection))
                {
                    cn.Open();
                    // The existence check opens its own connection.
                    if (ExisteTablaNCM_DUMPING())
                    {
                        using (OleDbCommand com = new OleDbCommand())
                        {
                            com.Connection = cn;
                            com.CommandText = "DROP TABLE NCM_DUMPING";
                            com.CommandType = CommandType.Text;
                            com.ExecuteNonQuery();
                        }
                    }
                    using (OleDbCommand com = new OleDbCommand())
                    {
                        com.Connection = cn;
                        // Positions are stored as text of up to 15 characters in the single NCM
                        // column.
                        com.CommandText = "CREATE TABLE NCM_DUMPING (NCM nvarchar(15))";
                        com.CommandType = System.Data.CommandType.Text;
                        com.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures in the open, drop or create are only logged here, so the caller gets no
                // signal that the table may be missing.
                Utils.setError(ex, "CREATE  AND DROP TABLE NCM_DUMPING (NCM nvarchar(15))");
            }
        }

        /// <summary>
        /// True when the table exists, even with no rows.
        /// </summary>
        bool ExisteTablaNCM_DUMPING()
        {
            try
            {
                using (OleDbConnection cn = new OleDbConnection(_connection))
                {
                    cn.Open();
                    using (OleDbCommand com = new OleDbCommand())
                    {
                        com.Connection = cn;
                        com.CommandText = "Select * from NCM_DUMPING";
                        com.ExecuteReader();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // A missing table and a failed connection both end here and give false, so
                // crearTablaNCM_DUMPING then goes straight to CREATE.
                Utils.setError(ex, "Error al intentar consultar la tabla NCM_DUMPING");
                return false;
            }
        }

        /// <summary>
        /// Inserts one row per item, in list order, reusing one command. After each insert the bar
        /// moves by one and the label shows the running count; for example, the third item sets "3
        /// Posiciones cargadas". An empty list inserts nothing and leaves both controls untouched.
        /// There is no catch, so a failed insert stops the loop with the earlier rows already
        /// written.
        /// </summary>
        public void insertar_NCM_DUMPING(List<Dumping> Posiciones, ref ProgressBar pgb, ref Label dumping_insertados)
        {
            int dumpingCargados = 0;
            // Reads LeerDataAccess.Connection directly rather than the field, which holds the same
            // value read at construction.
            using (OleDbConnection cn = new OleDbConnection(LeerDataAccess.Connection))
            using (OleDbCommand com = new OleDbCommand())
            {
                cn.Open();
                com.Connection = cn;
                com.CommandType = System.Data.CommandType.Text;
                com.CommandText = "Insert Into NCM_DUMPING (NCM) VALUES (@Posicion)";
                foreach (Dumping dumpin in Posiciones)
                {
                    com.Parameters.Clear();
                    // OLE DB binds parameters by position, so this single value fills the one
                    // placeholder whatever its name.
                    com.Parameters.AddWithValue("@Posicion", dumpin.Posicion);
                    com.ExecuteNonQuery();
                    // The controls are updated only after ExecuteNonQuery returns, so the count
                    // never includes a failed row.
                    pgb.Increment(1);
                    dumpingCargados++;
                    dumping_insertados.Text = dumpingCargados.ToString() + " Posiciones cargadas";
                }
            }
        }

    }
}
