global using MisClientes.App.Data;
global using MisClientes.App.Repositories;
using System.Text;
using System.Timers;

namespace MisClientes.App
{
    using DB = Microsoft.Data.Sqlite;

    public static class CAlmacenamiento
    {
        public static bool READY = false;
        public static void Cargar()
        {
            // Monitoring stops and READY stays false until the database opens and the groups load.
            // If Iniciar fails, the timer stays off.
            READY = false;
            CVersion.Detener_Monitoreo();
            if (DbContext.Iniciar())
            {
                GruposRepository.Cargar();
                CVersion.Iniciar_Monitoreo();
                READY = true;
            }
        }
    }
    public static class CConfig
    {
        public static string RUTA_CONFIG;

        public static bool DB_Local;
        public static string DB_Path;

        public static void Cargar()
        {
            DB_Local = true;
            DB_Path = string.Empty;

            // Write a file with the defaults first, so there is always a file to read and the
            // column flags get saved.
            if (!File.Exists(RUTA_CONFIG))
            {
                Guardar();
            }

            try
            {
                string[] keyValue;
                string key, val;
                int j, len;

                // A read error keeps the defaults and any values already applied.
                foreach (var line in File.ReadAllLines(RUTA_CONFIG, Encoding.UTF8))
                {
                    // A value that contains '=' splits into more than two parts, and that line is
                    // ignored.
                    keyValue = line.Split('=');
                    if (keyValue.Length == 2)
                    {
                        key = keyValue[0].Trim().ToLower();
                        val = keyValue[1].Trim();
                        if (string.CompareOrdinal(key, "db_local") == 0)
                        {
                            // Any value other than "1" means a shared database.
                            DB_Local = (val == "1");
                        }
                        else if (string.CompareOrdinal(key, "db_path") == 0)
                        {
                            DB_Path = val;
                        }
                        else if (string.CompareOrdinal(key, "col_clientes") == 0)
                        {
                            len = val.Length;
                            // The column string is applied only when it has one flag per column.
                            // If the column count changes, the saved visibility is dropped.
                            if (len == MainForm.Columnas_Listado_Clientes.Length)
                            {
                                for (j = 0; j < len; j++)
                                {
                                    MainForm.Columnas_Listado_Clientes[j].Visible = (val[j] == '1');
                                }
                            }
                        }
                    }
                }
            }
            catch {}
        }
        public static void Guardar()
        {
            StringBuilder str = new StringBuilder();
            str.Append("db_local=");
            str.Append(DB_Local ? '1' : '0');
            str.Append("\r\ndb_path=");
            str.Append(DB_Path);
            str.Append("\r\ncol_clientes=");
            foreach(var col in MainForm.Columnas_Listado_Clientes)
            {
                str.Append(col.Visible ? '1' : '0');
            }
            
            try
            {
                File.WriteAllText(RUTA_CONFIG, str.ToString(), Encoding.UTF8);
            }
            catch
            {
                Helpers.VariosHelper.ERROR("No se pudo guardar la configuración en " + RUTA_CONFIG);
            }
        }
    }
    public static class CVersion
    {
        public enum TIPO
        {
             Grupos
            ,Clientes
            ,Trabajos
        }

        /// <summary>
        /// The order must match TIPO and the SELECT column order, because the enum value is the
        /// array index.
        /// </summary>
        private static readonly string[] COLUMNAS = { "grp", "cli", "tra" };

        private static readonly int[] VERSIONES = new int[3];
        private static readonly int[] VERSIONES_TMP = new int[3];

        /// <summary>
        /// AutoReset is false, so each poll finishes before the next one is scheduled. Polls cannot
        /// overlap even if the database is slow.
        /// </summary>
        private static readonly System.Timers.Timer Timer_Version = new System.Timers.Timer() { 
             Interval = 5000
            ,AutoReset = false
        };

        /// <summary>
        /// Cleared by Detener_Monitoreo under a lock on Timer_Version, so a poll still running then
        /// does not start the timer again.
        /// </summary>
        private static bool MONITOREO = false;

        static CVersion()
        {
            Timer_Version.Elapsed += Timer_Version_Elapsed;
        }

        /// <summary>
        /// A caller that writes inside a transaction passes it, so the counter is raised or rolled
        /// back together with its change.
        /// </summary>
        public static void Incrementar(DB.SqliteConnection conn, TIPO tipo, DB.SqliteTransaction? transaccion = null)
        {
            // Bump the local counter too, so the next poll does not reload this user's own change.
            // The local counter rises even if the UPDATE fails, which makes the next poll see the
            // stored value as different and reload.
            VERSIONES[(int)tipo]++;
            StringBuilder str = new StringBuilder("UPDATE `versiones` SET `");
            str.Append(COLUMNAS[(int)tipo]);
            str.Append("`=`");
            str.Append(COLUMNAS[(int)tipo]);
            str.Append("`+1 WHERE `idx`=1");

            using (DB.SqliteCommand command = new DB.SqliteCommand(str.ToString(), conn, transaccion))
            {
                try
                {
                    //ejecuta el comando
                    command.ExecuteNonQuery();
                }
                catch (Exception) { }
            }
        }

        public static void Iniciar_Monitoreo()
        {
            Obtener_Versiones();
            // Take the current stored counters as the baseline, so starting the monitor does not
            // report every table as changed.
            VERSIONES_TMP.CopyTo(VERSIONES, 0);
            MONITOREO = true;
            Timer_Version.Enabled = true;
        }
        public static void Detener_Monitoreo()
        {
            lock (Timer_Version)
            {
                MONITOREO = false;
                Timer_Version.Enabled = false;
            }
        }
        private static void Obtener_Versiones()
        {
            using (DB.SqliteConnection conn = new DB.SqliteConnection(DbContext.STR_CONEXION))
            {
                try
                {
                    //abre la conexión
                    conn.Open();
                    using (DB.SqliteCommand command = new DB.SqliteCommand("SELECT `grp`,`cli`,`tra` FROM `versiones` WHERE `idx`=1", conn))
                    {
                        try
                        {
                            //ejecuta el comando y obtiene un leedor
                            using (var reader = command.ExecuteReader())
                            {
                                if (reader != null)
                                {
                                    try
                                    {
                                        if (reader.Read())
                                        {
                                            // If the read fails or no row has idx 1, VERSIONES_TMP
                                            // keeps its previous values, so no change is detected.
                                            VERSIONES_TMP[0] = reader.GetInt32(0);
                                            VERSIONES_TMP[1] = reader.GetInt32(1);
                                            VERSIONES_TMP[2] = reader.GetInt32(2);
                                        }
                                    }
                                    catch (Exception) { }

                                    reader.Close();
                                }
                            }
                        }
                        catch (Exception) { }
                    }
                    //cierra la conexión
                    conn.Close();
                }
                catch (Exception) { }
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread, not the UI thread. Each counter that differs from the last
        /// seen value triggers a reload of only that list.
        /// </summary>
        private static void Timer_Version_Elapsed(object? sender, ElapsedEventArgs e)
        {
            Obtener_Versiones();

            if (VERSIONES[0] != VERSIONES_TMP[0])
            {
                //actualiza los grupos
                VERSIONES[0] = VERSIONES_TMP[0];
                GruposRepository.Cargar();
            }
            if (VERSIONES[1] != VERSIONES_TMP[1])
            {
                //actualiza los clientes
                VERSIONES[1] = VERSIONES_TMP[1];
                MainForm.Recargar_Clientes();
            }
            if (VERSIONES[2] != VERSIONES_TMP[2])
            {
                //actualiza los trabajos
                VERSIONES[2] = VERSIONES_TMP[2];
                MainForm.Recargar_Trabajos();
            }

            //reinicia el time para volver a revisar si hay cambios pasados 5 segundos más
            lock (Timer_Version)
            {
                if (MONITOREO) Timer_Version?.Start();
            }
        }
    }
}
