/*
 * Keeps licence flags on the SQL Server article table catarticulos in step with the positions in
 * SYDELIAPosicionesRes5, matching ncm to posicion. columnasLNAcatarticulos probes for the three
 * extra columns. crearColumnasLNAcatarticulos adds them and fills them on first use, and
 * actualizarSYDELIACatarticulos refreshes them on later runs while moving the previous annex into
 * anexoLNAanterior. crearColumnaFechaCatarticulos adds fechaCatalogos to LNAPIFECHADEDATOS only
 * when a probe select fails. SYDELIAPosicionesRes5 must be loaded before the fill or refresh runs.
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using LNADA.Entidades;
using System.Data;
using Alpha;

namespace LNADA.DA.SQLServer
{
    /// <summary>
    /// Adds and fills licence flags in the article catalogue from SYDELIAPosicionesRes5, and keeps the
    /// catalogue date column.
    /// </summary>
    public class SYDELIACatarticulosDA
    {
        /// <summary>
        /// Connection string read once at construction and used by every method.
        /// </summary>
        private string _connection = null;
        public SYDELIACatarticulosDA() { _connection = LeerDataAccess.Connection; }

        /// <summary>
        /// True when the three columns exist, even with no rows; a missing column shows up as an
        /// error and gives false.
        /// </summary>
        public bool columnasLNAcatarticulos()
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(_connection))
                {
                    cn.Open();
                    using (SqlCommand com = new SqlCommand()) 
                    {
                        com.Connection = cn;
                        com.CommandText = "SELECT tieneSYDELIA,anexoSYDELIA,anexoLNAanterior FROM catarticulos";
                        com.CommandType = CommandType.Text;
                        // Only whether the select compiles and runs matters; the reader is never
                        // read.
                        com.ExecuteReader();
                        return true;
                    }
                }
            }catch(Exception ex)
                {
                    Utils.setError(ex,"Error al consultar las columnas tieneSYDELIA,anexoSYDELIA,anexoLNAanterior FROM catarticulos");
                    return false;
                }
          
        }

        /// <summary>
        /// The ALTER and the first fill share one try block. If the columns already exist, ALTER
        /// throws and the fill is skipped, and both are logged as one error. After this first fill,
        /// anexoLNAanterior is still null for every article.
        /// </summary>
        public void crearColumnasLNAcatarticulos()
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(_connection))
                {
                    cn.Open();
                    using (SqlCommand com = new SqlCommand())
                    {
                        com.Connection = cn;
                        // The flag is a nullable bit, and both annex columns hold at most 10
                        // characters.
                        com.CommandText = "ALTER TABLE dbo.catarticulos ADD tieneSYDELIA bit NULL, anexoSYDELIA varchar(10) NULL, anexoLNAanterior varchar(10) NULL";
                        com.CommandType = CommandType.Text;
                        com.ExecuteNonQuery();
                    }

                    using (SqlCommand com = new SqlCommand()) 
                    {
                        com.Connection = cn;
                        // The left join marks every article: 1 when its ncm matches a position,
                        // otherwise 0 with anexoSYDELIA set to null.
                        com.CommandText = "update [dbo].[catarticulos] set tieneSYDELIA=case when sydelia.posicion is null then 0 else 1 end,anexoSYDELIA=sydelia.anexo from [dbo].[catarticulos] as ca left join [dbo].[SYDELIAPosicionesRes5] as sydelia on ca.ncm=sydelia.posicion";
                        com.CommandType = CommandType.Text;
                        com.ExecuteNonQuery();
                    }
                }
            }catch(Exception ex)
                {
                    Utils.setError(ex,"Error al intentar modificar la tabla catarticulos.");
                }
        }

        /// <summary>
        /// Adds fechaCatalogos only when the probe select fails. A missing LNAPIFECHADEDATOS table
        /// also makes the probe fail, and the ALTER then fails and is logged.
        /// </summary>
        public void crearColumnaFechaCatarticulos()
        {
            try
            {
                if (!ExistecolumnaFechaCatarticulos())
                {
                    using (SqlConnection cn = new SqlConnection(_connection))
                    {
                        cn.Open();
                        using (SqlCommand com = new SqlCommand())
                        {
                            com.Connection = cn;
                            com.CommandText = "ALTER TABLE dbo.LNAPIFECHADEDATOS ADD fechaCatalogos datetime NULL";
                            com.CommandType = CommandType.Text;
                            com.ExecuteNonQuery();
                        }
                    }
                }
                 
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "ALTER TABLE dbo.LNAPIFECHADEDATOS ADD fechaCatalogos datetime NULL");
            }
        }

        /// <summary>
        /// Any exception, including a failed connection, counts as a missing column, and nothing is
        /// logged.
        /// </summary>
        private bool ExistecolumnaFechaCatarticulos()
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(_connection))
                {
                    cn.Open();
                    using (SqlCommand com = new SqlCommand())
                    {
                        com.Connection = cn;
                        com.CommandText = "SELECT fechaCatalogos FROM LNAPIFECHADEDATOS";
                        com.CommandType = CommandType.Text;
                        // The select is run with ExecuteNonQuery only to see whether it raises an
                        // error; no rows are read.
                        com.ExecuteNonQuery();
                    }
                }
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Refreshes every article. For example, an article whose anexoSYDELIA was A and whose
        /// position now has annex B ends with anexoSYDELIA B and anexoLNAanterior A. An article
        /// whose ncm no longer matches gets tieneSYDELIA 0, a null anexoSYDELIA, and its old annex
        /// in anexoLNAanterior. If a position appears twice in SYDELIAPosicionesRes5, SQL Server
        /// applies one of the matches with no set choice.
        /// </summary>
        public void actualizarSYDELIACatarticulos()
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(_connection))
                {
                    cn.Open();
                    using (SqlCommand com = new SqlCommand()) 
                    {
                        com.Connection = cn;
                        // anexoLNAanterior takes the value anexoSYDELIA had before this update,
                        // because SQL Server reads every right-hand side from the row before the
                        // change. Running it twice in a row leaves both columns equal.
                        com.CommandText = @"update catarticulos set tieneSYDELIA=case when sydelia.posicion is null then 0 else 1 end, 
                                    anexoSYDELIA=sydelia.anexo,anexoLNAanterior=ca.anexoSYDELIA from catarticulos as ca 
                                    left join SYDELIAPosicionesRes5 as sydelia on ca.ncm=sydelia.posicion";
                        com.CommandType = CommandType.Text;
                        // Errors are logged with the full update text and not rethrown.
                        com.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, @"update catarticulos set tieneSYDELIA=case when sydelia.posicion is null then 0 else 1 end, 
                                    anexoSYDELIA=sydelia.anexo,anexoLNAanterior=ca.anexoSYDELIA from catarticulos as ca 
                                    left join SYDELIAPosicionesRes5 as sydelia on ca.ncm=sydelia.posicion");
            }
        }
    }
}
