/*
 * Starts the application with the main window on an STA thread.
 */
using System;
using System.Windows.Forms;

namespace SceneCreator
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}
