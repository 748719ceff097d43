/*
 * Starts the application and holds a recursive folder copy helper. Main makes sure a Projects
 * folder exists next to the executable, then runs the Projects window. Version is written into the
 * headers of the files that are saved.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

namespace CreateNpcStalker
{
    internal static class Program
    {
        public static Object Version = "1.0";
        [STAThread]
        static void Main()
        {
            try
            {
                Directory.CreateDirectory(Application.StartupPath + "\\Projects");
                Application.EnableVisualStyles();
                Application.SetCompatibleTextRenderingDefault(false);
                Application.Run(new Projects());
            }
            catch(Exception ex)
            {
                // Any exception that escapes the window loop goes to Core.Error, which shows a
                // message, appends to Core.log and ends the process with exit code -1.
                Core.Error(new Form() { Text = "static Main", Name = "Main Function" }, new Control() { Text = "Application run" }, "Неизвестная ошибка!", ex.Message, -1);
            }
            
        }
        /// <summary>
        /// Копирует из папки dia в папку dib
        /// </summary>
        /// <param name="dia"></param>
        /// <param name="dib"></param>
        public static void CopyDirectories(DirectoryInfo dia, DirectoryInfo dib)
        {
            // The paths are compared case-insensitively, so copying a folder onto itself does
            // nothing.
            if (dia.FullName.ToLower() == dib.FullName.ToLower())
            {
                return;
            }
            if (!Directory.Exists(dib.FullName))
            {
                Directory.CreateDirectory(dib.FullName);
            }
            // Existing files are overwritten. An IOException is shown, and copying then continues
            // with the next file.
            foreach (FileInfo fi in dia.GetFiles())
            {
                try {
                    fi.CopyTo(Path.Combine(dib.ToString(), fi.Name), true);
                }
                catch (IOException ie){
                    MessageBox.Show(ie.Message);
                }
            }

            DirectoryInfo nextTargetSubDir;
            foreach (DirectoryInfo dia2 in dia.GetDirectories())
            {
                // Each subfolder is created in the target, or reused if it exists, and copied
                // recursively, so the whole tree below dia is mirrored.
                nextTargetSubDir = dib.CreateSubdirectory(dia2.Name);
                CopyDirectories(dia2, nextTargetSubDir);
            }
        }
    }
}
