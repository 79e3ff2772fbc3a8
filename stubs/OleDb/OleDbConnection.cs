// Stand-in for Jet's OLE DB provider (Microsoft.Jet.OLEDB.4.0) on top of SQLite, for running here.
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal class OleDbConnection : IDisposable
    {
        public OleDbConnection()
        {
        }

        public OleDbConnection(string connectionString)
        {
            ConnectionString = connectionString;
        }

        // Provider and Jet OLEDB:Database Password are ignored.
        public string ConnectionString { get; set; }

        // Data Source with '\' turned into the platform separator.
        internal string DataSource { get; private set; }

        // True for "Extended Properties=Excel 8.0": Data Source is an .xls workbook.
        internal bool IsWorkbook { get; private set; }

        internal SqliteConnection Sqlite { get; private set; }

        public void Open()
        {
            DataSource = null;
            IsWorkbook = false;
            foreach (string part in ConnectionString.Split(';'))
            {
                int eq = part.IndexOf('=');
                if (eq < 0)
                    continue;
                string key = part.Substring(0, eq).Trim();
                string value = part.Substring(eq + 1).Trim();
                if (key.Equals("Data Source", StringComparison.OrdinalIgnoreCase))
                    DataSource = value.Replace('\\', Path.DirectorySeparatorChar);
                else if (key.Equals("Extended Properties", StringComparison.OrdinalIgnoreCase))
                    IsWorkbook = value.IndexOf("Excel", StringComparison.OrdinalIgnoreCase) >= 0;
            }
            if (IsWorkbook)
                return;
            Sqlite = new SqliteConnection("Data Source=" + DataSource + ";FailIfMissing=True");
            Sqlite.Open();
        }

        public OleDbTransaction BeginTransaction()
        {
            return new OleDbTransaction(this, Sqlite.BeginTransaction());
        }

        public void Close()
        {
            if (Sqlite != null)
                Sqlite.Dispose();
            Sqlite = null;
        }

        public void Dispose()
        {
            Close();
        }
    }

    // A SQLite transaction belongs to its connection, so every command on that connection runs in it.
    internal class OleDbTransaction
    {
        private readonly SqliteTransaction sqlite;

        internal OleDbTransaction(OleDbConnection connection, SqliteTransaction sqlite)
        {
            Connection = connection;
            this.sqlite = sqlite;
        }

        public OleDbConnection Connection { get; private set; }

        public void Commit()
        {
            sqlite.Commit();
        }

        public void Rollback()
        {
            sqlite.Rollback();
        }
    }
}
