// Stand-in for the Access (Jet OLE DB) engine and SQL Server, which do not run here: the shared core
// of stubs/, which keeps the tables in the SQLite file named by Data Source= (through
// Mono.Data.Sqlite) and rewrites the given SQL into SQLite's dialect by rule. Only the members that
// LNADA calls are here. LNADA.csproj takes it only when the build is not on Windows.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Stubs
{
    internal abstract class SustitutoConnection : IDisposable
    {
        readonly string archivo;
        internal SqliteConnection Sqlite { get; private set; }
        // OLE DB binds parameters by position (the @names are only placeholders), SqlClient by name.
        internal bool PorPosicion { get; private set; }

        protected SustitutoConnection(string connectionString, bool porPosicion)
        {
            // The other keys of the connection string (Provider, Initial Catalog, ...) are ignored.
            archivo = Regex.Match(connectionString, @"Data Source\s*=\s*([^;]*)", RegexOptions.IgnoreCase).Groups[1].Value.Trim();
            PorPosicion = porPosicion;
        }

        public void Open()
        {
            Sqlite = new SqliteConnection("Data Source=" + archivo);
            Sqlite.Open();
        }

        // As in the real engines, closing a connection closes the readers it handed out:
        // Mono.Data.Sqlite's Dispose does it.
        public void Dispose()
        {
            if (Sqlite != null)
                Sqlite.Dispose();
            Sqlite = null;
        }
    }

    internal class SustitutoParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
    }

    internal class SustitutoParameterCollection<TParameter> where TParameter : SustitutoParameter, new()
    {
        internal readonly List<TParameter> Lista = new List<TParameter>();

        public void Clear()
        {
            Lista.Clear();
        }

        public TParameter Add(TParameter parametro)
        {
            Lista.Add(parametro);
            return parametro;
        }

        public TParameter AddWithValue(string nombre, object valor)
        {
            return Add(new TParameter { ParameterName = nombre, Value = valor });
        }
    }

    internal class SustitutoReader : IDisposable
    {
        SqliteCommand comando;
        internal SqliteDataReader Lector { get; private set; }

        internal void Iniciar(SqliteCommand comando, SqliteDataReader lector)
        {
            this.comando = comando;
            Lector = lector;
        }

        public bool Read()
        {
            return Lector.Read();
        }

        public object this[string columna]
        {
            get { return Lector[columna]; }
        }

        public void Dispose()
        {
            if (Lector == null)
                return;
            Lector.Dispose();
            comando.Dispose();
            Lector = null;
        }
    }

    internal abstract class SustitutoCommand<TConnection, TParameter, TReader> : IDisposable
        where TConnection : SustitutoConnection
        where TParameter : SustitutoParameter, new()
        where TReader : SustitutoReader, new()
    {
        readonly SustitutoParameterCollection<TParameter> parametros = new SustitutoParameterCollection<TParameter>();

        public TConnection Connection { get; set; }
        public string CommandText { get; set; }
        public CommandType CommandType { get; set; }
        public int CommandTimeout { get; set; }
        public SustitutoParameterCollection<TParameter> Parameters { get { return parametros; } }

        SqliteCommand Preparar()
        {
            SqliteCommand comando = Connection.Sqlite.CreateCommand();
            string sql = Dialecto.Traducir(CommandText, !Connection.PorPosicion);
            if (Connection.PorPosicion)
            {
                int posicion = 0;
                sql = Regex.Replace(sql, @"@\w+|\?", m => "@p" + posicion++);
            }
            for (int i = 0; i < parametros.Lista.Count; i++)
            {
                TParameter parametro = parametros.Lista[i];
                // A null Value (not DBNull) is a parameter that was not supplied.
                if (parametro.Value == null)
                    throw new InvalidOperationException("The parameter " + parametro.ParameterName + " was not supplied.");
                string nombre = Connection.PorPosicion ? "@p" + i : "@" + parametro.ParameterName.TrimStart('@');
                comando.Parameters.AddWithValue(nombre, parametro.Value);
            }
            comando.CommandText = sql;
            return comando;
        }

        // One statement of the given SQL may become several here (ALTER TABLE ... ADD a, b): they
        // run in one transaction, so that it stays all or nothing.
        public int ExecuteNonQuery()
        {
            using (SqliteCommand comando = Preparar())
            using (SqliteTransaction transaccion = Connection.Sqlite.BeginTransaction())
            {
                comando.Transaction = transaccion;
                int filas = comando.ExecuteNonQuery();
                transaccion.Commit();
                return filas;
            }
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand comando = Preparar())
                return comando.ExecuteScalar();
        }

        public TReader ExecuteReader()
        {
            SqliteCommand comando = Preparar();
            TReader lector = new TReader();
            lector.Iniciar(comando, comando.ExecuteReader());
            return lector;
        }

        public void Dispose()
        {
        }
    }

    internal static class Dialecto
    {
        const RegexOptions Opciones = RegexOptions.IgnoreCase | RegexOptions.Singleline;

        /// <summary>
        /// Rewrites by rule the T-SQL and Access forms that SQLite does not run as written.
        /// </summary>
        internal static string Traducir(string sql, bool sqlServer)
        {
            // Only SQL Server knows the dbo schema prefix; Access fails on it.
            if (sqlServer)
                sql = Regex.Replace(sql, @"(\[dbo\]|\bdbo)\.", "", Opciones);
            sql = Regex.Replace(sql, @"^\s*IF\s+OBJECT_ID\s*\(\s*'[^']*'\s*\)\s+IS\s+NOT\s+NULL\s+DROP\s+TABLE\s+", "DROP TABLE IF EXISTS ", Opciones);
            sql = Regex.Replace(sql, @"\(\s*MAX\s*\)", "", Opciones);

            Match m = Regex.Match(sql, @"^\s*ALTER\s+TABLE\s+(?<t>\S+)\s+ADD\s+(?<columnas>.+)$", Opciones);
            if (m.Success)
                return string.Join(";", Separar(m.Groups["columnas"].Value).Select(c => "ALTER TABLE " + m.Groups["t"].Value + " ADD " + c));

            // Access: UPDATE t LEFT JOIN s AS x ON cond SET ...
            m = Regex.Match(sql, @"^\s*UPDATE\s+(?<t>\S+)\s+LEFT\s+JOIN\s+(?<s>\S+)\s+AS\s+(?<x>\w+)\s+ON\s+(?<on>.+?)\s+SET\s+(?<set>.+)$", Opciones);
            if (m.Success)
                return "UPDATE " + m.Groups["t"].Value + " SET " + Subconsultas(m);

            // T-SQL: UPDATE t SET ... FROM t AS a LEFT JOIN s AS x ON cond
            m = Regex.Match(sql, @"^\s*UPDATE\s+(?<t>\S+)\s+SET\s+(?<set>.+?)\s+FROM\s+\S+\s+AS\s+(?<a>\w+)\s+LEFT\s+JOIN\s+(?<s>\S+)\s+AS\s+(?<x>\w+)\s+ON\s+(?<on>.+)$", Opciones);
            if (m.Success)
                return "UPDATE " + m.Groups["t"].Value + " AS " + m.Groups["a"].Value + " SET " + Subconsultas(m);

            return sql;
        }

        // Each x.col of the assignments reads the joined row: (SELECT x.col FROM s AS x WHERE cond).
        static string Subconsultas(Match m)
        {
            string x = m.Groups["x"].Value;
            return Regex.Replace(m.Groups["set"].Value, @"\b" + x + @"\.\w+",
                c => "(SELECT " + c.Value + " FROM " + m.Groups["s"].Value + " AS " + x + " WHERE " + m.Groups["on"].Value + ")", Opciones);
        }

        // Splits a column list on the commas outside parentheses.
        static IEnumerable<string> Separar(string lista)
        {
            int nivel = 0, inicio = 0;
            for (int i = 0; i < lista.Length; i++)
            {
                if (lista[i] == '(') nivel++;
                else if (lista[i] == ')') nivel--;
                else if (lista[i] == ',' && nivel == 0)
                {
                    yield return lista.Substring(inicio, i - inicio).Trim();
                    inicio = i + 1;
                }
            }
            yield return lista.Substring(inicio).Trim();
        }
    }
}
