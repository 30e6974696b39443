/*
 * Keeps the dates of the loaded data in the single-row SQL Server table LNAPIFECHADEDATOS, with
 * the columns fecha and fechaCatalogos. ExisteTablaDeFechas and CrearTablaLNAPIfechaDeDatos
 * prepare the table. retornarFechaSYDELIA_BD replaces its content with one row holding fecha, and
 * retornarFechaSYDELIACatalogos_BD then sets fechaCatalogos on every row. getFechaSYDELIA reads
 * fecha back. Every method catches its errors, logs them through Utils.setError and does not
 * rethrow.
 */
using System;
using System.Linq;
using LNADA.Entidades;
using System.Data.SqlClient;
using System.Data;

namespace LNADA.DA.SQLServer
{
    public class LNAPIFechaDeDatos
    {

        /// <summary>
        /// Connection string read once at construction and used by every method.
        /// </summary>
        private string _connection = null;
        public LNAPIFechaDeDatos()
        {
            _connection = LeerDataAccess.Connection;
        }

        /// <summary>
        /// True when the table answers, even with no rows; a missing table gives false and is
        /// logged.
        /// </summary>
        public bool ExisteTablaDeFechas()
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(_connection))
                {
                    cn.Open();
                    using (SqlCommand com = new SqlCommand())
                    {
                        com.Connection = cn;
                        com.CommandText = "Select * from LNAPIFECHADEDATOS";
                        com.ExecuteReader();
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "Error al intentar consultar la tabla LNAPIFECHADEDATOS");
                return false;
            }
        }

        /// <summary>
        /// Runs CREATE without any check, so if the table already exists the statement fails and is
        /// only logged; call ExisteTablaDeFechas first.
        /// </summary>
        public void CrearTablaLNAPIfechaDeDatos()
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(_connection))
                {
                    cn.Open();
                    using (SqlCommand com = new SqlCommand())
                    {
                        com.Connection = cn;
                        com.CommandText = "CREATE TABLE [dbo].[LNAPIFECHADEDATOS] (fecha datetime,fechaCatalogos datetime)";
                        com.CommandType = System.Data.CommandType.Text;
                        com.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "Error al crear la tabla LNAPIFECHADEDATOS");
            }
        }

        /// <summary>
        /// Reads fecha from the first returned row. It gives null when there are no rows, when
        /// fecha is NULL, or when the query fails, and callers cannot tell these cases apart.
        /// </summary>
        public Nullable<DateTime> getFechaSYDELIA()
        {
            Nullable<DateTime> fecha = null;
            SqlDataReader drd = null;
            try
            {
                using (SqlConnection cn = new SqlConnection(_connection))
                {
                    cn.Open();
                    using (SqlCommand com = new SqlCommand())
                    {
                        com.Connection = cn;
                        com.CommandType = System.Data.CommandType.Text;
                        com.CommandText = "select fecha from LNAPIFECHADEDATOS";
                        com.CommandTimeout = 90;
                        drd = com.ExecuteReader();


                        // Only one row is read, which matches the single row that
                        // retornarFechaSYDELIA_BD leaves.
                        if (drd.Read())
                        {
                            if (!Convert.IsDBNull(drd["fecha"]))
                            {
                                fecha = Convert.ToDateTime(drd["fecha"]);
                            }
                        }

                    }
                }
                return fecha;
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "Error al consultar la fecha de lnapifechadedatos");

                // The failure has already been logged, and null is returned just as for an empty
                // table.
                return null;
            }
        }

        /// <summary>
        /// Sets fechaCatalogos on every row. On an empty table the update changes nothing and
        /// reports no error, so a fecha row must be written first.
        /// </summary>
        public void retornarFechaSYDELIACatalogos_BD(Nullable<DateTime> fecha)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(_connection))
                {
                    cn.Open();
                    using (SqlCommand com = new SqlCommand())
                    {
                        com.Connection = cn;
                        com.CommandText = "update LNAPIFechaDeDatos set fechaCatalogos=@fecha";
                        com.CommandType = System.Data.CommandType.Text;
                        // A null fecha is sent as DBNull.
                        com.Parameters.AddWithValue("@fecha", (object)fecha ?? DBNull.Value);
                        com.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "update LNAPIFechaDeDatos set fechaCatalogos=@fecha");
            }
        }

        /// <summary>
        /// The delete and the insert are separate statements without a transaction, so if the
        /// insert fails the table is left empty and getFechaSYDELIA returns null.
        /// </summary>
        public void retornarFechaSYDELIA_BD(Nullable<DateTime> fecha)
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(_connection))
                {
                    cn.Open();
                    using (SqlCommand cmd = new SqlCommand())
                    {
                        cmd.Connection = cn;
                        cmd.CommandType = CommandType.Text;
                        // Deleting first keeps the table at exactly one row, which getFechaSYDELIA
                        // relies on.
                        cmd.CommandText = "delete from LNAPIFechaDeDatos";
                        cmd.ExecuteNonQuery();
                    }

                    using (SqlCommand com = new SqlCommand())
                    {
                        com.Connection = cn;
                        // Giving the parameter an explicit DateTime type keeps the SQL type fixed
                        // even when the value is DBNull.
                        SqlParameter param = new SqlParameter("@fecha", System.Data.SqlDbType.DateTime);
                        param.Value = (object)fecha ?? DBNull.Value;
                        // The new row leaves fechaCatalogos null, so call
                        // retornarFechaSYDELIACatalogos_BD after this method.
                        com.CommandText = "insert into LNAPIFechaDeDatos (fecha) VALUES (@fecha)";
                        com.Parameters.Add(param);
                        com.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors from either the delete or the insert are logged here with the insert
                // text.
                Utils.setError(ex, "insert into LNAPIFechaDeDatos (fecha) VALUES (@fecha)");
            }
        }
    }
}
