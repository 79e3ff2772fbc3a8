// Stand-in for Jet's OLE DB provider (Microsoft.Jet.OLEDB.4.0) on top of SQLite, for running here.
namespace System.Data.OleDb
{
    internal class OleDbDataAdapter
    {
        public OleDbDataAdapter()
        {
        }

        public OleDbDataAdapter(OleDbCommand selectCommand)
        {
            SelectCommand = selectCommand;
        }

        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataSet dataSet)
        {
            return Fill(dataSet, "Table");
        }

        public int Fill(DataSet dataSet, string tableName)
        {
            DataTable table = SelectCommand.ReadTable();
            table.TableName = tableName;
            dataSet.Tables.Add(table);
            return table.Rows.Count;
        }
    }
}
