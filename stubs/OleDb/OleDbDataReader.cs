// Stand-in for Jet's OLE DB provider (Microsoft.Jet.OLEDB.4.0) on top of SQLite, for running here.
namespace System.Data.OleDb
{
    // Reads rows the command has already read into memory.
    internal class OleDbDataReader
    {
        private readonly DataTable table;
        private int position = -1;

        internal OleDbDataReader(DataTable table)
        {
            this.table = table;
        }

        public bool HasRows
        {
            get { return table.Rows.Count > 0; }
        }

        public bool Read()
        {
            if (position < table.Rows.Count)
                position++;
            return position < table.Rows.Count;
        }

        public void Close()
        {
        }

        private DataRow Row
        {
            get
            {
                if (position < 0 || position >= table.Rows.Count)
                    throw new InvalidOperationException("No data exists for the row/column.");
                return table.Rows[position];
            }
        }

        public object this[int ordinal]
        {
            get { return Row[ordinal]; }
        }

        // DataTable finds the column whatever its case.
        public object this[string name]
        {
            get { return Row[name]; }
        }

        public object GetValue(int ordinal)
        {
            return Row[ordinal];
        }

        public string GetString(int ordinal)
        {
            return (string)Row[ordinal];
        }

        public DateTime GetDateTime(int ordinal)
        {
            return (DateTime)Row[ordinal];
        }
    }
}
