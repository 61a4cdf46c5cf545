using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Mono.Data.Sqlite;
using RatailerBill.Classes;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace RatailerBill.Tests
{
    /// <summary>
    /// Drives the program's windows as a user does, each test on a fresh database.
    /// </summary>
    static class Ui
    {
        static string DbFile
        {
            get { return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "RatailerBill.db"); }
        }

        public static void FreshDatabase()
        {
            File.Delete(DbFile);
            new Connectionclass().Connection();
        }

        public static void Sql(string sql)
        {
            using (SqliteConnection con = new SqliteConnection("Data Source=" + DbFile))
            {
                con.Open();
                new SqliteCommand(sql, con).ExecuteNonQuery();
            }
        }

        public static T Get<T>(object owner, string field)
        {
            return (T)owner.GetType().GetField(field, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        public static void Click(Form form, string button)
        {
            Get<Button>(form, button).PerformClick();
        }

        /// <summary>
        /// Types the user name and password into the open login screen and presses Login.
        /// </summary>
        public static List<string> LogIn(MDIParent2 main, string user, string password)
        {
            Form login = main.MdiChildren.OfType<Log_In>().Single();
            Get<TextBox>(login, "txtusername").Text = user;
            Get<TextBox>(login, "txtpassword").Text = password;
            return Messages(() => Click(login, "btnlogin"));
        }

        /// <summary>
        /// The main window, shown, with admin logged in.
        /// </summary>
        public static MDIParent2 LoggedIn()
        {
            MDIParent2 main = new MDIParent2();
            main.Show();
            LogIn(main, "admin", "admin");
            return main;
        }

        /// <summary>
        /// Clicks a menu item of the main window, then gives back the screen that is open.
        /// </summary>
        public static Form Open(MDIParent2 main, string menu, string item)
        {
            ToolStripMenuItem top = main.MainMenuStrip.Items.OfType<ToolStripMenuItem>().Single(m => m.Text == menu);
            top.DropDownItems.OfType<ToolStripMenuItem>().Single(i => i.Text.Trim() == item).PerformClick();
            return main.MdiChildren.Single();
        }

        /// <summary>
        /// Runs a menu handler of the main window whose item is hidden or unbound.
        /// </summary>
        public static Form OpenThrough(MDIParent2 main, string handler)
        {
            typeof(MDIParent2).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(main, new object[] { null, EventArgs.Empty });
            return main.MdiChildren.Single();
        }

        /// <summary>
        /// Runs the action, closing every message box it opens; gives back their texts.
        /// </summary>
        public static List<string> Messages(Action action)
        {
            List<string> texts = new List<string>();
            Timer timer = new Timer { Interval = 20 };
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    texts.Add(Get<string>(box, "msgbox_text"));
                    box.Close();
                }
            };
            timer.Start();
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
            }
            return texts;
        }

        /// <summary>
        /// The tables a report viewer shows, the parameter values last.
        /// </summary>
        public static List<DataTable> Shown(Control viewer)
        {
            return viewer.Controls.OfType<DataGridView>().Reverse().Select(g => (DataTable)g.DataSource).ToList();
        }
    }
}
