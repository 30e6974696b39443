/*
 * Rebuilds the SQL Server table DJCP and loads NCM positions into it, reporting progress on a
 * WinForms bar and label. eliminarYcrearTablaDJCP drops the table if it exists and recreates it on
 * one connection. insertar_NCM_DJCP then inserts one row per DJCP item. Both methods catch every
 * exception and pass it to Utils.setError, so callers never see a failure.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using LNADA.Entidades;
using System.Data;
using System.Windows.Forms;

namespace LNADA.DA.SQLServer
{
    public class DJCPDA
    {
        /// <summary>
        /// Connection string read once at construction; the insert method reads
        /// LeerDataAccess.Connection again instead of using this field.
        /// </summary>
        private string _connection = null;
        public DJCPDA()
        {
            _connection = LeerDataAccess.Connection;
        }

        /// <summary>
        /// Leaves an empty DJCP table, whether or not one existed before.
        /// </summary>
        public void eliminarYcrearTablaDJCP()
        {
            try
            {
                using (SqlConnection cn = new SqlConnection(_connection))
                {
                    cn.Open();

                    using (SqlCommand com = new SqlCommand())
                    {
                        com.Connection = cn;
                        // OBJECT_ID returns NULL when the table is absent, so the drop runs only
                        // when the table is there, and a first run does not fail.
                        com.CommandText = "IF OBJECT_ID ('[dbo].[DJCP]') IS NOT NULL DROP table [dbo].[DJCP]";
                        com.CommandType = System.Data.CommandType.Text;
                        com.ExecuteNonQuery();
                    }

                    using (SqlCommand com = new SqlCommand())
                    {
                        com.Connection = cn;
                        // NCM is NOT NULL, so every inserted position must carry a value.
                        com.CommandText = "CREATE TABLE [dbo].[DJCP]([NCM] [varchar](15) NOT NULL)";
                        com.CommandType = System.Data.CommandType.Text;
                        com.ExecuteNonQuery();
                    }
                }
            }
            catch (Exception ex)
            {
                Utils.setError(ex, "Error al eliminar y crear la tabla DJCP");
            }
        }

        /// <summary>
        /// The bar and label move before ExecuteNonQuery, so they also count a row whose insert
        /// fails. For example, if the fifth insert throws, the label reads "5 Posiciones cargadas"
        /// while only four rows were written. The catch then ends the loop and logs the error.
        /// </summary>
        public void insertar_NCM_DJCP(List<DJCP> Posiciones, ref ProgressBar pgb, ref Label djcp_insertados)
        {
            int djcpCargados = 0;
            try
            {
                using (SqlConnection cn = new SqlConnection(LeerDataAccess.Connection))
                {
                    using (SqlCommand com = new SqlCommand())
                    {
                        cn.Open();
                        com.Connection = cn;
                        com.CommandType = System.Data.CommandType.Text;
                        com.CommandText = "Insert Into [dbo].[DJCP] (NCM) VALUES (@Posicion)";
                        foreach (DJCP djcp in Posiciones)
                        {
                            com.Parameters.Clear();
                            com.Parameters.AddWithValue("@Posicion", djcp.Posicion);
                            pgb.Increment(1);
                            djcpCargados++;
                            djcp_insertados.Text = djcpCargados.ToString() + " Posiciones cargadas";
                            com.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Earlier rows stay in the table, because the inserts run without a transaction.
                Utils.setError(ex, "Error cargardo tabla djcp");
            }

        }
    }
}
