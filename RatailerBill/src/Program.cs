/*
 * Starts the application with MDIParent2 as its main window; the program ends when that window
 * closes.
 */
using System;
using System.Windows.Forms;

namespace RatailerBill
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MDIParent2());
        }
    }
}
