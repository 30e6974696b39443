/*
 * Keeps two dates in the Access table LNAPIFECHADEDATOS: fecha, which getFechaSYDELIA reads back,
 * and fechaCatalogos. CrearTablaLNAPIfechaDeDatos creates the table only when the probe cannot
 * read it. retornarFechaSYDELIA_BD replaces all rows with one row that holds only fecha, and
 * retornarFechaSYDELIACatalogos_BD sets fechaCatalogos on every row. For that reason the catalog
 * date has to be written after fecha, or the delete erases it. Every failure is logged through
 * Utils.setError and swallowed.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.OleDb;
using LNADA.Entidades;


namespace LNADA.DA.Access
{
    public class LNAPIFechaDeDatosDA
    {
        /// <summary>
        /// Connection string read once when the instance is built. Every method opens its own
        /// short-lived connection with it.
        /// </summary>
        string _connection = null;
        public LNAPIFechaDeDatosDA()
        {
            this._connection = Access.LeerDataAccess.Connection;
        }


        /// <summary>
        /// True when the table answers, even with no rows; a missing table is also logged through
        /// Utils.setError.
        /// </summary>
        private bool ExisteTablaDeFechas()
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(this._connection))
                {
                    connection.Open();
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = connection;
                        cmd.CommandText = "Select * from LNAPIFECHADEDATOS";
                        cmd.ExecuteReader();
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

        public void CrearTablaLNAPIfechaDeDatos()
        {
            try
            {
                // Any probe failure leads to the CREATE, not only a missing table. If the table
                // does exist, the CREATE then fails and the error is logged below.
                if (!ExisteTablaDeFechas())
                {
                    using (OleDbConnection connection = new OleDbConnection(this._connection))
                    {
                        connection.Open();
                        using (OleDbCommand cmd = new OleDbCommand())
                        {
                            cmd.Connection = connection;
                            // Both columns start empty, and the table has no row until
                            // retornarFechaSYDELIA_BD inserts one.
                            cmd.CommandText = "CREATE TABLE LNAPIFECHADEDATOS (fecha datetime,fechaCatalogos datetime)";
                            cmd.CommandType = CommandType.Text;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                Utils.setError(ex, "Error al crear la tabla LNAPIFECHADEDATOS");
            }
        }

        /// <summary>
        /// Returns fecha from the first row the reader gives. It returns null when the table has no
        /// rows, when the value is a database null, or when the query fails, so a caller cannot
        /// tell these cases apart.
        /// </summary>
        public DateTime? getFechaSYDELIA()
        {
            DateTime? retorno = null;            
            OleDbDataReader rs = null;
            try
            {
                using (OleDbConnection connection = new OleDbConnection(this._connection))
                {
                    connection.Open();
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = connection;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandText = "select fecha from LNAPIFECHADEDATOS";
                        cmd.CommandTimeout = 90;
                        rs = cmd.ExecuteReader();
                        // Only one row is read. After retornarFechaSYDELIA_BD the table holds a
                        // single row, so the order of rows does not matter then.
                        if (rs.Read())
                        {
                            if (!Convert.IsDBNull(rs["fecha"]))
                            {
                                retorno = Convert.ToDateTime(rs["fecha"]);
                            }
                        }
                    }
                }
                return retorno;
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "Error al consultar la fecha de lnapifechadedatos");
                return null;
            }
        }

        public void retornarFechaSYDELIACatalogos_BD(DateTime? fecha)
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(this._connection))
                {
                    connection.Open();
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = connection;
                        // There is no WHERE clause, so every row gets the date. With an empty
                        // table no row changes and no error is raised.
                        cmd.CommandText = "update LNAPIFechaDeDatos set fechaCatalogos=@fecha";
                        cmd.CommandType = CommandType.Text;
                        // A null fecha clears fechaCatalogos by storing a database null.
                        cmd.Parameters.Add(new OleDbParameter("@fecha", OleDbType.Date)).Value = (object)fecha ?? DBNull.Value;
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch(Exception ex)
            {
                Utils.setError(ex, "update LNAPIFechaDeDatos set fechaCatalogos=@fecha");
            }
        }

        public void retornarFechaSYDELIA_BD(DateTime? fecha)
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(this._connection))
                {
                    connection.Open();
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = connection;
                        cmd.CommandType = CommandType.Text;
                        // The delete and the insert run as separate commands. If the insert fails,
                        // the table is left with no rows and getFechaSYDELIA returns null.
                        cmd.CommandText = "delete from LNAPIFechaDeDatos";
                        cmd.ExecuteNonQuery();
                    }

                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        // A null fecha is written as a database null.
                        OleDbParameter param = new OleDbParameter("@fecha", OleDbType.Date);
                        param.Value = (object)fecha ?? DBNull.Value;
                        cmd.Connection = connection;
                        // Only fecha is inserted, so the new row's fechaCatalogos stays null until
                        // retornarFechaSYDELIACatalogos_BD sets it again.
                        cmd.CommandText = "insert into LNAPIFechaDeDatos (fecha) VALUES (@fecha)";
                        cmd.Parameters.Add(param);
                        cmd.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "insert into LNAPIFechaDeDatos (fecha) VALUES (@fecha)");
            }
        }
    }
}
