/*
 * Copies the application's database file to a chosen folder and back again. FolderPath must be set
 * before either copy runs, since both build the folder-side path from it and the same file name.
 */
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;
using System.ServiceProcess;

namespace MedicalBillingBackupRestore
{
    public class BackupRestore
    {
        String error;
        private String commandError;
        public String CommandError
        {
            get
            {
                return commandError;
                
            }
            set
            {
                commandError = value;
            }
        }

        private String folderPath;
        public String FolderPath
        {
            get
            {
                return folderPath;
            }
            set
            {
                folderPath = value;
            }
        }

        /// <summary>
        /// Resolved once per process from the DatabaseFile setting, under the application's base
        /// folder; an absolute setting replaces the base folder.
        /// </summary>
        private static readonly String dbFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["DatabaseFile"] ?? "RatailerBill.db");

        public void BackUpDB(string rrror)
        {
            // Overwrites any earlier backup with the same name.
            File.Copy(dbFile, Path.Combine(FolderPath, Path.GetFileName(dbFile)), true);
        }

        public void RestoreDB(string rrror)
        {
            // Replaces the live database; a missing backup throws before anything is overwritten.
            File.Copy(Path.Combine(FolderPath, Path.GetFileName(dbFile)), dbFile, true);
        }
    }
}
