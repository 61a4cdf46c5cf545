// Stand-in for System.Data.OleDb: Mono's own classes throw "not implemented", so these, compiled
// into the program (warning CS0436), take their place with only the members the program calls and
// hand the SQL to SQLite through Mono.Data.Sqlite. The connection string's Data Source names the
// SQLite file. Access SQL is read as the program writes it: each '?' binds the next parameter by
// position, and a '+' beside a quoted string or a text function such as RTRIM joins text, so
// RTRIM(l.RMonth)+l.Labno with 'DEC ' and '7' gives 'DEC7'.
using System.Collections.Generic;
using System.Data.Common;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public enum OleDbType
    {
        Date = 7
    }

    public class OleDbParameter
    {
        public object Value { get; set; }
    }

    public class OleDbParameterCollection
    {
        internal readonly List<OleDbParameter> Items = new List<OleDbParameter>();

        public OleDbParameter Add(string name, OleDbType type)
        {
            OleDbParameter parameter = new OleDbParameter();
            Items.Add(parameter);
            return parameter;
        }

        public OleDbParameter AddWithValue(string name, object value)
        {
            OleDbParameter parameter = new OleDbParameter { Value = value };
            Items.Add(parameter);
            return parameter;
        }
    }

    public class OleDbConnection : IDisposable
    {
        internal readonly SqliteConnection Sqlite;

        public OleDbConnection(string connectionString)
        {
            DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
            builder.ConnectionString = connectionString;
            Sqlite = new SqliteConnection("Data Source=" + builder["Data Source"] + ";Version=3");
        }

        public void Open()
        {
            Sqlite.Open();
        }

        public void Close()
        {
            Sqlite.Close();
        }

        public void Dispose()
        {
            Sqlite.Dispose();
        }
    }

    public class OleDbCommand
    {
        private static readonly Regex Token = new Regex(
            @"'(?:[^']|'')*'|\?|(?<=(?:'|\b(?:RTRIM|LTRIM|TRIM|UCASE|LCASE|LEFT|RIGHT|MID|CSTR)\s*\([^()]*\))\s*)\+|\+(?=\s*(?:'|(?:RTRIM|LTRIM|TRIM|UCASE|LCASE|LEFT|RIGHT|MID|CSTR)\s*\())",
            RegexOptions.IgnoreCase);

        public OleDbCommand()
        {
            Parameters = new OleDbParameterCollection();
        }

        public OleDbCommand(string commandText, OleDbConnection connection) : this()
        {
            CommandText = commandText;
            Connection = connection;
        }

        public string CommandText { get; set; }

        public OleDbConnection Connection { get; set; }

        public OleDbParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = ToSqlite())
            {
                return command.ExecuteNonQuery();
            }
        }

        public object ExecuteScalar()
        {
            using (SqliteCommand command = ToSqlite())
            {
                return command.ExecuteScalar();
            }
        }

        /// <summary>
        /// Rewrites the Access SQL for SQLite and binds the parameters, in order, to its '?' marks.
        /// </summary>
        internal SqliteCommand ToSqlite()
        {
            SqliteCommand command = new SqliteCommand(Connection.Sqlite);
            int marks = 0;
            command.CommandText = Token.Replace(CommandText, match =>
                match.Value == "?" ? "@p" + marks++ : match.Value == "+" ? "||" : match.Value);
            for (int i = 0; i < Parameters.Items.Count; i++)
            {
                object value = Parameters.Items[i].Value ?? DBNull.Value;
                if (value is DateTime)
                {
                    // Dates are kept as text that sorts in date order; a date alone has no time part.
                    DateTime date = (DateTime)value;
                    value = date.ToString(date.TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss");
                }
                command.Parameters.AddWithValue("@p" + i, value);
            }
            return command;
        }
    }

    public class OleDbDataAdapter
    {
        public OleDbDataAdapter(string selectCommandText, OleDbConnection connection)
        {
            SelectCommand = new OleDbCommand(selectCommandText, connection);
        }

        public OleDbCommand SelectCommand { get; private set; }

        public int Fill(DataSet dataSet)
        {
            return Fill(dataSet, "Table");
        }

        public int Fill(DataSet dataSet, string srcTable)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(SelectCommand.ToSqlite()))
            {
                return adapter.Fill(dataSet, srcTable);
            }
        }

        public int Fill(DataTable dataTable)
        {
            using (SqliteDataAdapter adapter = new SqliteDataAdapter(SelectCommand.ToSqlite()))
            {
                return adapter.Fill(dataTable);
            }
        }
    }
}
