/*
 * Loads one table of an Access database file into a DataSet through the Jet OLE DB provider, and
 * fetches two XML documents over HTTP: one is read whole into a second DataSet, the other is
 * scanned for a version number, download address and revision note that drive an update prompt.
 * The three methods share no state except the public fields they fill, so they can be called in
 * any order. Network and parse failures in the two download methods are caught and ignored.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Net;
using System.Xml;
using System.Reflection;//For Assembly
using System.Windows.Forms;
using System.Diagnostics;

namespace SelraRex
{
    public class DBClasses
    {
        /// <summary>
        /// The connection, adapter, data set and view manager are replaced on each call to
        /// DBGetConnectedToDatabase, and the connection is left closed once the fill finishes.
        /// </summary>
        public OleDbConnection dbOleDbConnection;
        public OleDbDataAdapter dbOleDbDataAdapter;
        public DataViewManager dbDataViewManager;
        public DataSet dbDataSet;
        /// <summary>
        /// Set by siteConnection only after a response has been read in full; it keeps its earlier
        /// value, null at first, when the request or parse fails.
        /// </summary>
        public DataSet verDataset;

        /// <summary>
        /// Any OleDbException, such as a missing file or table, shows a message box and ends the
        /// process with exit code 0, so callers never see it; other exceptions propagate.
        /// </summary>
        public void DBGetConnectedToDatabase(string selectTable, string selectFile)
        {
            string stringOleDbConnection = "Provider=Microsoft.Jet.OLEDB.4.0; Data Source=" + selectFile;
            try
            {
                dbOleDbConnection = new OleDbConnection(stringOleDbConnection);
                dbOleDbConnection.Open();
                // Each ']' is doubled inside the brackets, so a name like a]b becomes [a]]b] and
                // is read as one identifier.
                string stringOleDbDataAdapter = "SELECT * FROM [" + (selectTable ?? "").Replace("]", "]]") + "];";
                dbOleDbDataAdapter = new OleDbDataAdapter(stringOleDbDataAdapter,dbOleDbConnection);
                dbDataSet = new DataSet(selectTable);
                // Maps the adapter's default source name "Table" to selectTable, so the filled
                // DataTable carries the requested table's name.
                dbOleDbDataAdapter.TableMappings.Add("Table", selectTable);
                dbOleDbDataAdapter.Fill(dbDataSet);
                dbDataViewManager = dbDataSet.DefaultViewManager;
                dbOleDbConnection.Close();
            }
            catch (OleDbException e)
            {
                MessageBox.Show("REINSTALL DIVINER PROGRAM...\n\rMissing report " + e.Message +"\n\rFile not found : "+selectFile, "There was an ERROR! We are terribly sorry!");
                Environment.Exit(0);
            }
        }

        public void siteConnection()
        {
            try
            {
                string url = "http://vendor.example/Programs/appVersion.xml";
                HttpWebRequest webRequest = WebRequest.Create(url) as HttpWebRequest;
                using (HttpWebResponse response = webRequest.GetResponse() as HttpWebResponse)
                {
                    // This local set shadows the field and is copied into it only after ReadXml
                    // returns, so a failure part way leaves the field untouched.
                    DataSet verDataset = new DataSet();
                    XmlReaderSettings settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Ignore, XmlResolver = null };
                    using (XmlReader xmlReader = XmlReader.Create(response.GetResponseStream(), settings))
                    {
                        verDataset.ReadXml(xmlReader, XmlReadMode.Auto);
                    }
                    this.verDataset = verDataset;
                }
            }
            catch (Exception) { }
        }

        /// <summary>
        /// Compares the running assembly's version with the one in the remote check document and,
        /// when the remote one is newer, asks whether to open a download page.
        /// </summary>
        public void appCheck()
        {
            Version _newVersion = null;
            string _url = "";
            String _revision = "";
            String _messageBoxText = "New version is detected.";
            String _title = "Download the new version?";
            try
            {
                string url = "http://vendor.example/Programs/appCheck.xml";
                XmlTextReader reader = new XmlTextReader(url);
                reader.DtdProcessing = DtdProcessing.Ignore;
                reader.MoveToContent();
                string elementName = "";
                // Only a document whose root element is AppVersion is scanned; anything else
                // leaves all three values at their defaults.
                if ((reader.NodeType == XmlNodeType.Element) && (reader.Name == "AppVersion"))
                {
                    while (reader.Read())
                    {
                        if (reader.NodeType == XmlNodeType.Element)
                        {
                            // The latest start tag is remembered so the next text node goes to the
                            // matching value; text under other elements is ignored.
                            elementName = reader.Name;
                        }
                        else
                        {
                            if ((reader.NodeType == XmlNodeType.Text) && (reader.HasValue))
                            {
                                switch (elementName)
                                {
                                    case "version":
                                        // A malformed version string throws here, and the catch
                                        // below ends the scan with _newVersion still null.
                                        _newVersion = new Version(reader.Value);
                                        break;
                                    case "url":
                                        _url = reader.Value;
                                        break;
                                    case "revision":
                                        _revision = reader.Value;
                                        break;
                                }
                            }
                        }
                    }
                }
                reader.Close();
            }
            catch (Exception) { }

            Version applicationVersion = Assembly.GetExecutingAssembly().GetName().Version;
            if (applicationVersion.CompareTo(_newVersion) < 0)
            {
                // The revision text is appended straight after the fixed message, with no
                // separator.
                _messageBoxText += _revision;

                DialogResult result;
                result = MessageBox.Show(_messageBoxText, _title, MessageBoxButtons.YesNo, MessageBoxIcon.Information);
                if (result == DialogResult.Yes)
                {
                    Uri downloadUri;
                    // Only an absolute http or https address from the document is opened; an
                    // empty, relative or other-scheme value falls back to the fixed home page.
                    if (_url != "" && Uri.TryCreate(_url, UriKind.Absolute, out downloadUri)
                        && (downloadUri.Scheme == Uri.UriSchemeHttp || downloadUri.Scheme == Uri.UriSchemeHttps))
                    {
                        System.Diagnostics.Process.Start(downloadUri.AbsoluteUri);
                    }
                    else
                    {
                        System.Diagnostics.Process.Start("http://vendor.example");
                    }
                }
            }
        }
    }
}
