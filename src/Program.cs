/*
 * Starts the program by enabling visual styles and running FormExportarDatosCHAMILO with the
 * ExportarDatosChamilo connection string from the application's configuration.
 */
using System;
using System.Configuration;
using System.Windows.Forms;

namespace ExportarDatosChamilo
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new FormExportarDatosCHAMILO(ConfigurationManager.ConnectionStrings["ExportarDatosChamilo"].ConnectionString));
        }
    }
}
