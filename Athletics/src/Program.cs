/*
 * Starts the application by running frMain as its main window.
 */
using System;
using System.Windows.Forms;

namespace Athletics
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.Run(new frMain());
        }
    }
}
