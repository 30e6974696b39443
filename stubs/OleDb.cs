// Stand-in for the Access (Jet OLE DB) engine, which does not run here (Mono's OleDb is not
// implemented): the tables are kept in an SQLite file, through the shared core in
// SustitutoSqlite.cs. Only the members that LNADA calls are here.
using System.Data;
using Stubs;

namespace System.Data.OleDb
{
    internal enum OleDbType
    {
        Date
    }

    internal class OleDbConnection : SustitutoConnection
    {
        public OleDbConnection(string connectionString) : base(connectionString, true)
        {
        }
    }

    internal class OleDbParameter : SustitutoParameter
    {
        public OleDbParameter()
        {
        }

        public OleDbParameter(string nombre, OleDbType tipo)
        {
            ParameterName = nombre;
        }
    }

    internal class OleDbDataReader : SustitutoReader
    {
    }

    internal class OleDbCommand : SustitutoCommand<OleDbConnection, OleDbParameter, OleDbDataReader>
    {
    }

    internal class OleDbDataAdapter
    {
        readonly OleDbCommand comando;

        public OleDbDataAdapter(OleDbCommand comando)
        {
            this.comando = comando;
        }

        public int Fill(DataTable tabla)
        {
            using (OleDbDataReader lector = comando.ExecuteReader())
            {
                tabla.Load(lector.Lector);
                return tabla.Rows.Count;
            }
        }
    }
}
