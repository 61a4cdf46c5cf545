using System;
using System.Configuration;
using System.Data.OleDb;
using System.IO;

namespace RatailerBill.Classes
{
    /// <summary>
    /// Gives the OLE DB connection string of the program's database, whose file the DatabaseFile
    /// setting names (a relative path is taken from the program's folder). The first call that finds
    /// no file makes one from the schema that ships inside the program.
    /// </summary>
    public class Connectionclass
    {
        public string Connection()
        {
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationManager.AppSettings["DatabaseFile"] ?? "RatailerBill.db");
            string connection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + file;
            if (!File.Exists(file))
            {
                string schema;
                using (Stream stream = typeof(Connectionclass).Assembly.GetManifestResourceStream("RatailerBill.Schema.sql"))
                using (StreamReader reader = new StreamReader(stream))
                {
                    schema = reader.ReadToEnd();
                }
                using (OleDbConnection con = new OleDbConnection(connection))
                {
                    con.Open();
                    new OleDbCommand(schema, con).ExecuteNonQuery();
                }
            }
            return connection;
        }
    }
}
