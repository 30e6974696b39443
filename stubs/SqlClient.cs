// Stand-in for SQL Server, which does not run here: the tables are kept in an SQLite file, through
// the shared core in SustitutoSqlite.cs. Only the members that LNADA calls are here.
using System.Data;
using Stubs;

namespace System.Data.SqlClient
{
    internal class SqlConnection : SustitutoConnection
    {
        public SqlConnection(string connectionString) : base(connectionString, false)
        {
        }
    }

    internal class SqlParameter : SustitutoParameter
    {
        public SqlParameter()
        {
        }

        public SqlParameter(string nombre, SqlDbType tipo)
        {
            ParameterName = nombre;
        }
    }

    internal class SqlDataReader : SustitutoReader
    {
    }

    internal class SqlCommand : SustitutoCommand<SqlConnection, SqlParameter, SqlDataReader>
    {
    }
}
