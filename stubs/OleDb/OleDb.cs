// Stand-in for System.Data.OleDb with the Jet/ACE Excel providers, which Mono does not have ("OleDb
// is not implemented") and which are Windows programs. Compiled into the program only where the
// build is not on Windows; there the real OleDb is used. Only the members e_excel_rec calls are
// here. The reading is handed to ExcelDataReader: the Jet provider ("Excel 8.0") reads .xls, ACE
// ("Excel 12.0 Xml") reads .xlsx. Sheets are tables named "<sheet>$"; HDR=Yes takes column names
// from the first row, HDR=No names them F1, F2, ...; cells are read as text, as IMEX=1 asks.
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Linq;
using ExcelDataReader;

namespace System.Data.OleDb
{
    public static class OleDbSchemaGuid
    {
        public static readonly Guid Tables = new Guid("c8b52229-5cf3-11ce-ade5-00aa0044773d");
    }

    public class OleDbConnectionStringBuilder : DbConnectionStringBuilder
    {
        public string DataSource
        {
            get { return (string)this["Data Source"]; }
            set { this["Data Source"] = value; }
        }

        public string Provider
        {
            get { return (string)this["Provider"]; }
            set { this["Provider"] = value; }
        }
    }

    public class OleDbConnection
    {
        private readonly DbConnectionStringBuilder settings;
        private Dictionary<string, List<object[]>> sheets;
        private List<string> sheetNames;

        public OleDbConnection(string connectionString)
        {
            settings = new DbConnectionStringBuilder { ConnectionString = connectionString };
        }

        internal bool Header => Property("HDR").Equals("Yes", StringComparison.OrdinalIgnoreCase);

        private string Property(string name)
        {
            string properties = settings.TryGetValue("Extended Properties", out object value) ? (string)value : "";
            return properties.Split(';').Select(p => p.Split('=')).Where(p => p.Length == 2 && p[0].Trim() == name)
                .Select(p => p[1].Trim()).FirstOrDefault() ?? "";
        }

        public void Open()
        {
            sheets = new Dictionary<string, List<object[]>>();
            sheetNames = new List<string>();
            using (Stream file = File.OpenRead((string)settings["Data Source"]))
            using (IExcelDataReader reader = ((string)settings["Extended Properties"]).StartsWith("Excel 8.0")
                ? ExcelReaderFactory.CreateBinaryReader(file) : ExcelReaderFactory.CreateOpenXmlReader(file))
            {
                do
                {
                    var rows = new List<object[]>();
                    while (reader.Read())
                    {
                        object[] row = Enumerable.Range(0, reader.FieldCount).Select(reader.GetValue).ToArray();
                        if (row.Any(cell => cell != null && cell.ToString().Trim() != ""))
                            rows.Add(row);
                    }
                    sheetNames.Add(reader.Name + "$");
                    sheets[reader.Name + "$"] = rows;
                } while (reader.NextResult());
            }
        }

        /// <summary>
        /// Sheet names survive Close, so the schema table can still be read after it, whereas the
        /// real connection throws once closed.
        /// </summary>
        public void Close()
        {
            sheets = null;
        }

        /// <summary>
        /// Both arguments are ignored and the table has only TABLE_NAME; the real provider filters
        /// by schema and restrictions and returns more columns.
        /// </summary>
        public DataTable GetOleDbSchemaTable(Guid schema, object[] restrictions)
        {
            var table = new DataTable("Tables");
            table.Columns.Add("TABLE_NAME", typeof(string));
            foreach (string name in sheetNames)
                table.Rows.Add(name);
            return table;
        }

        // The rows of the sheet that "select * from [name]" names.
        internal List<object[]> Sheet(string commandText)
        {
            // Only the name between the first brackets is used, so any column list or WHERE clause
            // in the command is ignored, unlike the real provider, which runs the whole SQL.
            int start = commandText.IndexOf('[') + 1;
            string name = commandText.Substring(start, commandText.IndexOf(']') - start);
            if (sheets == null || !sheets.ContainsKey(name))
                throw new InvalidOperationException("The Microsoft Access database engine could not find the object '" + name + "'.");
            return sheets[name];
        }
    }

    public class OleDbCommand
    {
        public OleDbCommand(string commandText, OleDbConnection connection)
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; }

        public OleDbConnection Connection { get; }
    }

    public class OleDbDataAdapter
    {
        public OleDbCommand SelectCommand { get; set; }

        public int Fill(DataTable table)
        {
            List<object[]> rows = SelectCommand.Connection.Sheet(SelectCommand.CommandText);
            int width = rows.Count == 0 ? 0 : rows.Max(r => r.Length);
            IEnumerable<object[]> data = rows;
            for (int i = 0; i < width; i++)
            {
                string name = "F" + (i + 1);
                if (SelectCommand.Connection.Header && rows.Count > 0 && i < rows[0].Length && Text(rows[0][i]) != "")
                    name = Text(rows[0][i]);
                table.Columns.Add(table.Columns.Contains(name) ? "F" + (i + 1) : name, typeof(string));
            }
            if (SelectCommand.Connection.Header)
                data = rows.Skip(1);
            int count = 0;
            foreach (object[] row in data)
            {
                table.Rows.Add(Enumerable.Range(0, width).Select(i => i < row.Length && row[i] != null ? (object)Text(row[i]) : DBNull.Value).ToArray());
                count++;
            }
            return count;
        }

        private static string Text(object cell) => Convert.ToString(cell, CultureInfo.InvariantCulture);
    }
}
