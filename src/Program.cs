global using MisClientes.App.Data;
global using MisClientes.App.Repositories;
using MisClientes.App.Models;

namespace MisClientes.App
{
    internal static class Program
    {
        public const string VERSION = "4.20";
        public static string RUTA_PROGRAMA;

        [STAThread]
        static void Main()
        {
            // The named mutex ensures a single running instance; a second launch sees
            // nuevaInstancia false and exits without opening a window.
            var MutexApp = new Mutex(true, "misclientes4-talviren", out var nuevaInstancia);

            try
            {
                if (nuevaInstancia)
                {
                    // Fixes the Argentine culture so dates and numbers format the same on every
                    // machine.
                    Application.CurrentCulture = new System.Globalization.CultureInfo("es-AR", false);

                    // Establece la ruta del programa
                    Program.RUTA_PROGRAMA = Path.GetDirectoryName(Application.ExecutablePath);

                    // Establece la ruta del archivo de configuracion
                    CConfig.RUTA_CONFIG = Path.Combine(RUTA_PROGRAMA, "mis_clientes.conf");
                    // The working folder is set to the program folder so relative paths resolve
                    // beside the executable.
                    Directory.SetCurrentDirectory(RUTA_PROGRAMA);

                    // Carga la configuracion
                    CConfig.Cargar();

#if NETCOREAPP
                    Application.SetHighDpiMode(HighDpiMode.PerMonitorV2);
#endif
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
#if NETCOREAPP
                    ApplicationConfiguration.Initialize();
#endif
                    Application.Run(new MainForm());

                    // Released only by the thread that owns it, after the main form closes.
                    MutexApp.ReleaseMutex(); // Libera el Mutex
                }
            }
            finally
            {
                MutexApp.Dispose();
            }
        }
    }
}
