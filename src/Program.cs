/*
 * Calls Active(true) on both Firebird connection classes, then starts Form1.
 */
using conversor_gdoor.dal;
using System;
using System.Windows.Forms;

namespace conversor_gdoor
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            try
            {
                ConnectFirebirdSM.Active(true);
                ConnectFirebirdGDOOR.Active(true);
            }
            catch (Exception ex)
            {
                // A failure is only shown; Form1 still opens, and if the first call throws, the
                // second is skipped.
                MessageBox.Show(ex.Message);
            }
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
