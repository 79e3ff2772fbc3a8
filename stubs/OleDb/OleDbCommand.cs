// Stand-in for Jet's OLE DB provider (Microsoft.Jet.OLEDB.4.0) on top of SQLite, for running here.
using System.Collections.Generic;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    internal partial class OleDbCommand
    {
        private readonly OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
        }

        public OleDbCommand(string commandText)
        {
            CommandText = commandText;
        }

        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        /// <summary>
        /// The transaction argument is dropped here, while the real OleDbCommand keeps it in its
        /// Transaction property; a command built this way still runs inside any SQLite transaction
        /// open on its connection.
        /// </summary>
        public OleDbCommand(string commandText, OleDbConnection connection, OleDbTransaction transaction)
            : this(commandText, connection)
        {
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public CommandType CommandType { get; set; } = CommandType.Text;

        public OleDbParameterCollection Parameters
        {
            get { return parameters; }
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = CreateSqliteCommand())
                return command.ExecuteNonQuery();
        }

        // All rows are read at once and the SQLite reader closed, so that other connections can write
        // while the caller still holds this reader (as with Jet).
        public OleDbDataReader ExecuteReader()
        {
            return new OleDbDataReader(ReadTable());
        }

        internal DataTable ReadTable()
        {
            DataTable table = null;
            if (Connection.IsWorkbook)
            {
                ReadWorkbook(ref table);
                return table;
            }
            using (SqliteCommand command = CreateSqliteCommand())
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                int count = reader.FieldCount;
                var rows = new List<object[]>();
                while (reader.Read())
                {
                    object[] row = new object[count];
                    reader.GetValues(row);
                    for (int i = 0; i < count; i++)
                        if (row[i] is long)
                            row[i] = Convert.ToInt32(row[i]); // Jet has no 64-bit integers
                    rows.Add(row);
                }
                table = new DataTable();
                for (int i = 0; i < count; i++)
                {
                    string name = reader.GetName(i);
                    if (table.Columns.Contains(name))
                        name += "_" + i; // a join can return one name twice; DataTable needs unique names
                    table.Columns.Add(name, ColumnType(rows, i, reader.GetFieldType(i)));
                }
                foreach (object[] row in rows)
                    table.Rows.Add(row);
            }
            return table;
        }

        // Implemented in OleDbWorkbook.cs, which only the assembly that reads workbooks compiles.
        partial void ReadWorkbook(ref DataTable table);

        // The type of the column's values; object if SQLite returned values of several types.
        private static Type ColumnType(List<object[]> rows, int column, Type declared)
        {
            Type type = null;
            foreach (object[] row in rows)
            {
                if (row[column] is DBNull)
                    continue;
                if (type == null)
                    type = row[column].GetType();
                else if (type != row[column].GetType())
                    return typeof(object);
            }
            if (type != null)
                return type;
            return declared == typeof(long) ? typeof(int) : declared;
        }

        private SqliteCommand CreateSqliteCommand()
        {
            if (Connection == null || Connection.Sqlite == null)
                throw new InvalidOperationException("The connection is not open.");
            string sql = CommandText;
            if (CommandType == CommandType.StoredProcedure)
                sql = SavedQuery(CommandText);
            // Jet reads [Table.Column] as a qualified column; SQLite needs [Table].[Column].
            sql = Regex.Replace(sql, @"\[(\w+)\.(\w+)\]", "[$1].[$2]");
            SqliteCommand command = new SqliteCommand(sql, Connection.Sqlite);
            // Jet binds by position and ignores names; SQLite ignores parameters beyond the number of '?'.
            foreach (OleDbParameter parameter in parameters.List)
                command.Parameters.Add(new SqliteParameter { Value = parameter.Value ?? DBNull.Value });
            return command;
        }

        private string SavedQuery(string name)
        {
            using (SqliteCommand command = new SqliteCommand("SELECT SQL FROM SavedQueries WHERE Name = ?", Connection.Sqlite))
            {
                command.Parameters.Add(new SqliteParameter { Value = name });
                object sql = command.ExecuteScalar();
                if (sql == null)
                    throw new InvalidOperationException("Unknown saved query: " + name);
                return (string)sql;
            }
        }
    }

    internal class OleDbParameter
    {
        public object Value { get; set; }
    }

    internal class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> List = new List<OleDbParameter>();

        /// <summary>
        /// The name and type are dropped and only the position in the list is kept, while the real
        /// collection stores both on the new parameter; the type passed by AddWithValue therefore
        /// has no effect here.
        /// </summary>
        public OleDbParameter Add(string name, OleDbType type)
        {
            OleDbParameter parameter = new OleDbParameter();
            List.Add(parameter);
            return parameter;
        }

        public OleDbParameter AddWithValue(string name, object value)
        {
            OleDbParameter parameter = Add(name, OleDbType.VarChar);
            parameter.Value = value;
            return parameter;
        }
    }
}
