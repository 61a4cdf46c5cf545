/*
 * Each instance owns one OleDb connection, built from the string Connectionclass().Connection()
 * returns. Execute and Scalar open it around a single command, while Table lets the adapter manage
 * it.
 */
using System.Data;
using System.Data.OleDb;

namespace RatailerBill.Classes
{
    /// <summary>
    /// Runs the screens' SQL on the program's database; the values bind to its '?' marks in order.
    /// </summary>
    public class ClassCommand
    {
        private readonly OleDbConnection con = new OleDbConnection(new Connectionclass().Connection());

        public int Execute(string sql, params object[] values)
        {
            // Open sits outside the try, so a failed open throws without reaching Close.
            con.Open();
            try
            {
                return Bind(new OleDbCommand(sql, con), values).ExecuteNonQuery();
            }
            finally
            {
                con.Close();
            }
        }

        public object Scalar(string sql, params object[] values)
        {
            con.Open();
            try
            {
                return Bind(new OleDbCommand(sql, con), values).ExecuteScalar();
            }
            finally
            {
                con.Close();
            }
        }

        public DataTable Table(string sql, params object[] values)
        {
            // Fill opens a closed connection itself and closes it again, so no Open or Close is
            // needed here.
            OleDbDataAdapter da = new OleDbDataAdapter(sql, con);
            Bind(da.SelectCommand, values);
            DataTable table = new DataTable();
            da.Fill(table);
            return table;
        }

        private static OleDbCommand Bind(OleDbCommand command, object[] values)
        {
            foreach (object value in values)
            {
                // OleDb ignores the parameter name and binds by position, so every parameter can
                // be named '?'.
                command.Parameters.AddWithValue("?", value);
            }
            return command;
        }
    }
}
