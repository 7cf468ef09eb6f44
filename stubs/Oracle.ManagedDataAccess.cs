// Stand-in for Oracle's ODP.NET client, as no Oracle server runs here: it hands the same SQL
// and its :named parameters on to SQLite, in the file that the connection string's Data Source
// names. User ID and Password mean nothing to SQLite.
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace Oracle.ManagedDataAccess.Client
{
    public class OracleConnection
    {
        private SqliteConnection sqlite = new SqliteConnection();

        public string ConnectionString
        {
            set { sqlite.ConnectionString = "Data Source=" + new DbConnectionStringBuilder { ConnectionString = value }["Data Source"]; }
        }

        public void Open()
        {
            sqlite.Open();
        }

        public void Close()
        {
            sqlite.Close();
        }

        public OracleCommand CreateCommand()
        {
            return new OracleCommand { Sqlite = sqlite.CreateCommand() };
        }
    }

    public class OracleCommand
    {
        internal SqliteCommand Sqlite;
        public bool BindByName { get; set; }
        public List<OracleParameter> Parameters { get; } = new List<OracleParameter>();

        public string CommandText
        {
            set { Sqlite.CommandText = value; }
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }
    }

    public class OracleParameter
    {
        internal SqliteParameter Sqlite;

        public OracleParameter(string name, object value)
        {
            Sqlite = new SqliteParameter(name, value);
        }
    }

    public class OracleDataAdapter
    {
        private OracleCommand command;

        public OracleDataAdapter(OracleCommand command)
        {
            this.command = command;
        }

        public int Fill(DataTable table)
        {
            foreach (OracleParameter parameter in command.Parameters)
            {
                command.Sqlite.Parameters.Add(parameter.Sqlite);
            }
            return new SqliteDataAdapter(command.Sqlite).Fill(table);
        }
    }
}
