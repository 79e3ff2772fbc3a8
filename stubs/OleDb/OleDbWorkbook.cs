// Stand-in for Jet's OLE DB provider (Microsoft.Jet.OLEDB.4.0) on top of SQLite, for running here.
// Reads "Select <columns> from [<Sheet>$]" on an Excel 8.0 workbook with ExcelDataReader.
// Compiled only into the assembly that reads workbooks (it references ExcelDataReader).
using System.IO;
using System.Text.RegularExpressions;
using ExcelDataReader;

namespace System.Data.OleDb
{
    internal partial class OleDbCommand
    {
        partial void ReadWorkbook(ref DataTable table)
        {
            // Only a select of a column list or * from one [Sheet$] is accepted here and anything
            // else throws, whereas Jet also takes further SQL such as a where clause.
            Match query = Regex.Match(CommandText, @"^\s*select\s+(.+?)\s+from\s+\[(.+)\$\]\s*$",
                RegexOptions.IgnoreCase | RegexOptions.Singleline);
            if (!query.Success)
                throw new InvalidOperationException("Unsupported workbook query: " + CommandText);
            DataTable sheet = ReadSheet(Connection.DataSource, query.Groups[2].Value);

            string columns = query.Groups[1].Value.Trim();
            if (columns == "*")
            {
                table = sheet;
                return;
            }
            table = new DataTable();
            foreach (string part in columns.Split(','))
                table.Columns.Add(part.Trim().Trim('[', ']'), typeof(object));
            foreach (DataColumn column in table.Columns)
                if (!sheet.Columns.Contains(column.ColumnName))
                    throw new InvalidOperationException("No column " + column.ColumnName + " in sheet " + sheet.TableName);
            foreach (DataRow row in sheet.Rows)
            {
                DataRow copy = table.NewRow();
                foreach (DataColumn column in table.Columns)
                    copy[column] = row[column.ColumnName];
                table.Rows.Add(copy);
            }
        }

        // The whole sheet, its first row giving the column names, empty cells as DBNull.
        private static DataTable ReadSheet(string path, string sheetName)
        {
            using (FileStream stream = File.Open(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (IExcelDataReader reader = ExcelReaderFactory.CreateReader(stream))
            {
                do
                {
                    if (!reader.Name.Equals(sheetName, StringComparison.OrdinalIgnoreCase))
                        continue;
                    DataTable table = new DataTable(reader.Name);
                    if (!reader.Read())
                        return table;
                    for (int i = 0; i < reader.FieldCount; i++)
                    {
                        object header = reader.GetValue(i);
                        // Every column is typed object here, whereas Jet gives each column a type
                        // guessed from the values in the sheet.
                        table.Columns.Add(header == null ? "F" + (i + 1) : header.ToString(), typeof(object));
                    }
                    while (reader.Read())
                    {
                        DataRow row = table.NewRow();
                        for (int i = 0; i < table.Columns.Count; i++)
                            row[i] = reader.GetValue(i) ?? DBNull.Value;
                        table.Rows.Add(row);
                    }
                    return table;
                }
                while (reader.NextResult());
            }
            throw new InvalidOperationException("No sheet " + sheetName + "$ in " + path);
        }
    }
}
