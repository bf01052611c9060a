// Stand-in for the Jet OLE DB provider (System.Data.OleDb), which these machines lack: Mono's
// only throws NotImplementedException. It is compiled into the program where the real one is
// missing and answers what DBClasses.DBGetConnectedToDatabase calls. The Data Source file is a
// DataSet XML document; "SELECT * FROM [name]" returns its table of that name, and a missing file
// or table raises OleDbException, as Jet does.
using System.Data.Common;
using System.IO;
using System.Text.RegularExpressions;

namespace System.Data.OleDb
{
    public class OleDbConnection
    {
        internal readonly string DataSource;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            object dataSource;
            builder.TryGetValue("Data Source", out dataSource);
            DataSource = (string)dataSource ?? "";
        }

        public void Open()
        {
            if (!File.Exists(DataSource))
                throw new OleDbException("Could not find file '" + Path.GetFullPath(DataSource) + "'.");
        }

        public void Close() { }
    }

    public class OleDbDataAdapter : DataAdapter
    {
        private readonly string selectCommandText;
        private readonly OleDbConnection connection;

        public OleDbDataAdapter(string selectCommandText, OleDbConnection selectConnection)
        {
            this.selectCommandText = selectCommandText;
            connection = selectConnection;
        }

        /// <summary>
        /// Reads the file and copies the named table into dataSet under the name that
        /// TableMappings gives the source table "Table".
        /// </summary>
        public override int Fill(DataSet dataSet)
        {
            Match match = Regex.Match(selectCommandText, @"FROM\s*\[((?:[^\]]|\]\])*)\]", RegexOptions.IgnoreCase);
            string tableName = match.Groups[1].Value.Replace("]]", "]");
            DataSet file = new DataSet();
            file.ReadXml(connection.DataSource);
            DataTable table = file.Tables[tableName];
            if (table == null)
                throw new OleDbException("The Microsoft Jet database engine cannot find the input table or query '" + tableName + "'.");
            using (DataTableReader reader = table.CreateDataReader())
            {
                return Fill(dataSet, "Table", reader, 0, 0);
            }
        }
    }

    public sealed class OleDbException : DbException
    {
        internal OleDbException(string message) : base(message) { }
    }
}
