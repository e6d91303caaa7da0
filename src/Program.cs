/*
 * Before starting the main form, checks that Interop.SHDocVw.dll and AxInterop.SHDocVw.dll are in
 * the application's base directory. If either is missing, a message box names only the first
 * missing one and the program ends without showing the form.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Slovnik
{
    static class Program
    {
        /// <summary>
        /// Hlavní bod vstupu pro aplikaci.
        /// </summary>
        [STAThread]

        static void Main()
        {
            bool isInterop_SHDocVw = false;
            bool isAxInterop_SHDocVw = false;
            List<string> listOfFile = GetDirectoryFileToList(AppDomain.CurrentDomain.BaseDirectory);
            foreach (string soubor in listOfFile)
            {
                // Names are compared by exact, case-sensitive matching, so a file listed as
                // interop.shdocvw.dll would not count.
                if (soubor.Equals("Interop.SHDocVw.dll")) isInterop_SHDocVw = true;
                if (soubor.Equals("AxInterop.SHDocVw.dll")) isAxInterop_SHDocVw = true;
            }
            if (!isInterop_SHDocVw) MessageBox.Show("You need Interop.SHDocVw.dll in dir:\n" + AppDomain.CurrentDomain.BaseDirectory, "Missing dll library");
            else if (!isAxInterop_SHDocVw) MessageBox.Show("You need AxInterop.SHDocVw.dll in dir:\n" + AppDomain.CurrentDomain.BaseDirectory, "Missing dll library");
            else
            {
                Application.EnableVisualStyles();
                // SetCompatibleTextRenderingDefault throws if any window has already been created,
                // so it has to stay before Application.Run.
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new FormSlovnik());
            }
        }

        /// <summary>
        /// Returns the bare names of files directly inside sPath, without subfolders, or null if
        /// the listing fails for any reason.
        /// </summary>
        public static List<string> GetDirectoryFileToList(string sPath)
        {
            try
            {
                DirectoryInfo diFolder = new DirectoryInfo(sPath);
                List<string> List = new List<string>();
                //přečtu soubory 
                FileInfo[] fiInfo = diFolder.GetFiles();

                foreach (FileInfo fInfo in fiInfo) List.Add(fInfo.Name);
                return List;
            }
            catch { return null; }
        }
    }
}
