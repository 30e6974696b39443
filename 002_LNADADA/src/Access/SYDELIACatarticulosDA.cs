/*
 * Adds SYDELIA data to the Access table catarticulos and keeps it up to date.
 * crearColumnasLNAcatarticulos adds three columns and fills tieneSYDELIA and anexoSYDELIA with a
 * single join on SYDELIAPosicionesRes5. CantidadDeArticulos and getCatarticulos read the article
 * count and each idarticulo with its ncm. actualizarSYDELIACatarticulos then writes tieneSYDELIA
 * one article at a time while a form shows progress. The presence of a column is tested by running
 * a SELECT and treating any exception as absence. crearColumnaFechaCatarticulos works on
 * LNAPIFECHADEDATOS, not on catarticulos.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Data.OleDb;
using System.Data;

using LNADA.Entidades;

namespace LNADA.DA.Access
{
    public class SYDELIACatarticulosDA
    {
        /// <summary>
        /// Connection string read once in the constructor and used by every method in this class.
        /// </summary>
        string _connection = null;
        public SYDELIACatarticulosDA()
        {
            this._connection = Access.LeerDataAccess.Connection;
        }

        /// <summary>
        /// True when all three SYDELIA columns exist, even with no rows. A missing column throws,
        /// is reported through Utils.setError and yields false.
        /// </summary>
        private bool TienecolumnasLNAcatarticulos()
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(this._connection))
                {
                    connection.Open();
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = connection;
                        cmd.CommandText = "SELECT tieneSYDELIA,anexoSYDELIA,anexoLNAanterior FROM catarticulos";
                        cmd.CommandType = CommandType.Text;
                        cmd.ExecuteReader();
                        return true;
                    }
                }
            } 
            catch(Exception ex)
            {
                Utils.setError(ex, "SELECT tieneSYDELIA,anexoSYDELIA,anexoLNAanterior FROM catarticulos");
                return false;
            }
        }

        /// <summary>
        /// Same rule as above for tieneSYDELIA alone.
        /// </summary>
        private bool TieneColumnaSYDELIA()
        {
            try
            {
                using (OleDbConnection cn = new OleDbConnection(this._connection))
                {
                    cn.Open();
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = cn;
                        cmd.CommandText = "SELECT tieneSYDELIA FROM catarticulos";
                        cmd.CommandType = CommandType.Text;
                        cmd.ExecuteReader();
                        return true;
                    }
                }
            }
            catch(Exception ex)
            {
                Utils.setError(ex, "SELECT tieneSYDELIA FROM catarticulos");
                return false;
            }
            
        }

        public void crearColumnasLNAcatarticulos()
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(this._connection))
                {
                    connection.Open();
                    // The columns are added only when both checks fail.
                    if (!TieneColumnaSYDELIA() && !TienecolumnasLNAcatarticulos())
                    {
                        // On a first run both probes have failed, and each has logged an error, by
                        // the time this block runs. When tieneSYDELIA exists but another column is
                        // missing, the block is skipped, so no column is added and no value is
                        // refreshed.
                        using (OleDbCommand cmd = new OleDbCommand())
                        {
                            cmd.Connection = connection;
                            // tieneSYDELIA is an int flag and both anexo columns hold up to 10
                            // characters. All three allow nulls, so existing rows start with empty
                            // values.
                            cmd.CommandText = "ALTER TABLE catarticulos ADD tieneSYDELIA int NULL, anexoSYDELIA varchar(10) NULL, anexoLNAanterior varchar(10) NULL";
                            cmd.CommandType = CommandType.Text;
                            cmd.ExecuteNonQuery();
                        }
                        using (OleDbCommand cmd = new OleDbCommand())
                        {
                            cmd.Connection = connection;
                            // Needs SYDELIAPosicionesRes5 to be loaded first. Articles with no
                            // matching position get tieneSYDELIA 0 and a null anexoSYDELIA; a match gives
                            // 1 and the position's anexo. anexoLNAanterior is not set here.
                            cmd.CommandText = "update catarticulos left join SYDELIAPosicionesRes5 as sydelia on catarticulos.ncm=sydelia.posicion set tieneSYDELIA = iif(sydelia.posicion is null,0,1),anexoSYDELIA = sydelia.anexo";
                            cmd.CommandType = CommandType.Text;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                Utils.setError(ex, "Error al crear las columnas en catarticulos");                
            }
        }


        public void crearColumnaFechaCatarticulos()
        {
            try
            {
                // Any probe failure leads to the ALTER, not only a missing column. If the column
                // exists after all, the ALTER fails and is logged below.
                if (!ExistecolumnaFechaCatarticulos())
                {
                    using (OleDbConnection connection = new OleDbConnection(this._connection))
                    {
                        connection.Open();
                        using (OleDbCommand cmd = new OleDbCommand())
                        {
                            cmd.Connection = connection;
                            cmd.CommandText = "ALTER TABLE LNAPIFECHADEDATOS ADD fechaCatalogos datetime NULL";
                            cmd.CommandType = CommandType.Text;
                            cmd.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                Utils.setError(ex, "ALTER TABLE LNAPIFECHADEDATOS ADD fechaCatalogos datetime NULL");
            }
        }

        /// <summary>
        /// True when SELECT fechaCatalogos runs against LNAPIFECHADEDATOS. Any exception yields
        /// false, and unlike the other probes in this class it logs nothing.
        /// </summary>
        private bool ExistecolumnaFechaCatarticulos()
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(this._connection))
                {
                    connection.Open();
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        cmd.Connection = connection;
                        cmd.CommandText = "SELECT fechaCatalogos FROM LNAPIFECHADEDATOS";
                        cmd.CommandType = CommandType.Text;
                        cmd.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch(Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Counts articles with a non-null idarticulo. After logging the error it returns 0 on
        /// failure, the same as for an empty table.
        /// </summary>
        public int CantidadDeArticulos()
        {
            int iCantidad = 0;
            try
            {
                using (OleDbConnection connection = new OleDbConnection(this._connection))
                {
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        connection.Open();
                        cmd.Connection = connection;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = 90;
                        cmd.CommandText = "select count(idarticulo) from catarticulos";
                        iCantidad = Convert.ToInt32(cmd.ExecuteScalar());
                        return iCantidad;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "select count(idarticulo) from catarticulos");
                return iCantidad;
            }
        }

        /// <summary>
        /// Loads idarticulo and ncm of every article into a new DataTable whose column names come
        /// from the query. When anything fails it returns null rather than an empty table, so
        /// callers must check for null.
        /// </summary>
        public DataTable getCatarticulos()
        {
            try
            {
                using (OleDbConnection connection = new OleDbConnection(this._connection))
                {
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        connection.Open();
                        cmd.Connection = connection;
                        cmd.CommandType = CommandType.Text;
                        cmd.CommandTimeout = 90;
                        cmd.CommandText = "select idarticulo,ncm from catarticulos";
                        cmd.ExecuteNonQuery();
                        DataTable dtCatarticulos = new DataTable();
                        // The adapter runs the select itself when Fill is called. The connection
                        // is already open, so Fill leaves it open, and the using block closes it.
                        OleDbDataAdapter daCatarticulos = new OleDbDataAdapter(cmd);
                        daCatarticulos.Fill(dtCatarticulos);
                        return dtCatarticulos;
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "select idarticulo,ncm from catarticulos");
                return null;
            }
        }

        /// <summary>
        /// Updates tieneSYDELIA row by row. A failed row is logged and skipped, so the counter and
        /// progress bar reach only the number of successful updates.
        /// </summary>
        public void actualizarSYDELIACatarticulos(List<Catarticulos> Posiciones, ref System.Windows.Forms.ProgressBar pgb_RegistrosCatarticulos, ref System.Windows.Forms.Label lbl_registroscatarticulos)
        {
            // One connection serves every row and is disposed in finally, even when Open throws. A
            // failure in Open is not caught here and reaches the caller.
            OleDbConnection connection = new OleDbConnection(this._connection);
            try
            {
                int contador = 0;
                connection.Open();
                foreach (Catarticulos catart in Posiciones)
                {
                    // Each article gets a new command, so no parameters carry over from the
                    // previous one.
                    using (OleDbCommand cmd = new OleDbCommand())
                    {
                        // Each row has its own try, so a failed update is logged and the loop
                        // moves on to the next article.
                        try
                        {
                            cmd.Connection = connection;
                            cmd.CommandType = CommandType.Text;
                            cmd.CommandText = "UPDATE CATARTICULOS SET TIENESYDELIA=@TIENESYDELIA WHERE IDARTICULO=@IDARTICULO";
                            // The parameters must stay in SQL order, TIENESYDELIA then IDARTICULO,
                            // because they bind by position.
                            cmd.Parameters.AddWithValue("@TIENESYDELIA", catart.TieneSYDELIA);
                            cmd.Parameters.AddWithValue("@IDARTICULO", catart.IdArticulo);
                            cmd.ExecuteNonQuery();
                            // For example, 100 articles with 2 failed updates leave the label at
                            // "98 Registros actualizados" and pgb 98 steps further on.
                            pgb_RegistrosCatarticulos.Increment(1);
                            contador++;
                            lbl_registroscatarticulos.Text = contador.ToString() + " Registros actualizados";
                        }
                        catch (Exception ex)
                        {
                            Utils.setError(ex, "UPDATE CATARTICULOS SET TIENESYDELIA=@TIENESYDELIA WHERE IDARTICULO=@IDARTICULO");
                        }
                    }
                }
            }
            finally
            {
                if (connection != null) connection.Dispose();
            }
        }
    }
}
