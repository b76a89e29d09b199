/*
 * Entry point: refuses to start a second copy, then runs Form2 as the main window, whose closing
 * ends the message loop.
 */
using System;
using Microsoft.Win32;
using System.Diagnostics;
using System.Windows.Forms;

namespace Folder_Creation
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
       static void Main()
       {
           string thisprocessname = System.Diagnostics.Process.GetCurrentProcess().ProcessName;

           // The count includes this process, so more than one means another process with the same
           // name is already running.
           if (System.Diagnostics.Process.GetProcessesByName(thisprocessname).Length > 1)
           {
               MessageBox.Show("This application is already running.");
               return;
           }

           Application.EnableVisualStyles();
           Application.SetCompatibleTextRenderingDefault(false);

           Form2 f = new Form2();

           f.Show();

           Application.Run(f);
       }

    }
}
