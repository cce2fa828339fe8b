using Microsoft.Data.Sqlite;
using MisClientes.App.Properties;

namespace MisClientes.App.Data
{
    /// <summary>
    /// Where mis_clientes.db lives. Every repository opens its own connection with STR_CONEXION.
    /// </summary>
    public static class DbContext
    {
        public const string ARCHIVO_DB = "mis_clientes.db";

        public static string STR_CONEXION = string.Empty;

        /// <summary>
        /// Points STR_CONEXION at the program's folder, or at CConfig.DB_Path when the database is
        /// not local, and creates the file from CreateDbScript when it is missing. Returns false
        /// when the database can't be opened or created there.
        /// </summary>
        public static bool Iniciar()
        {
            var carpeta = CConfig.DB_Local ? Program.RUTA_PROGRAMA : CConfig.DB_Path;

            try
            {
                var ruta = Path.Combine(carpeta, ARCHIVO_DB);
                var nueva = !File.Exists(ruta);

                STR_CONEXION = new SqliteConnectionStringBuilder() { DataSource = ruta }.ToString();

                using (var dbcon = new SqliteConnection(STR_CONEXION))
                {
                    dbcon.Open();

                    if (nueva)
                    {
                        using (var dbcmd = new SqliteCommand(Resources.CreateDbScript, dbcon))
                        {
                            dbcmd.ExecuteNonQuery();
                        }
                    }

                    dbcon.Close();
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
