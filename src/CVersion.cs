/*
 * Notices data changes by polling a versiones row (idx=1) that holds one counter per kind of data:
 * groups, clients and jobs. Callers that write data call Incrementar, which raises both this
 * process's copy and the stored counter. Every five seconds a one-shot timer reads the row into
 * VERSIONES_TMP and reloads each kind whose stored counter differs from VERSIONES.
 * Iniciar_Monitoreo must come after DbContext.Iniciar, because the read uses STR_CONEXION.
 */
using System.Text;
using System.Timers;

namespace MisClientes.App
{
    using DB = Microsoft.Data.Sqlite;

    public static class CVersion
    {
        public enum TIPO
        {
             Grupos
            ,Clientes
            ,Trabajos
        }

        /// <summary>
        /// Indexed by the TIPO value (Grupos→grp, Clientes→cli, Trabajos→tra), so this order must
        /// match the enum.
        /// </summary>
        private static readonly string[] COLUMNAS = { "grp", "cli", "tra" };

        /// <summary>
        /// VERSIONES holds the counters this process has already acted on; VERSIONES_TMP holds the
        /// values from the latest read.
        /// </summary>
        private static readonly int[] VERSIONES = new int[3];
        private static readonly int[] VERSIONES_TMP = new int[3];

        /// <summary>
        /// AutoReset is false, so the timer fires once and the Elapsed handler starts it again
        /// after finishing, which keeps polls from overlapping.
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
            // The local copy is raised too, so this process's own write does not trigger a reload:
            // local 4 and stored 4 both become 5, and the next poll sees no difference.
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
            // Seeds VERSIONES with the stored values, so the first poll compares against the state
            // at start instead of zeros and does not reload everything.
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
                                // When there is no row or a read fails, VERSIONES_TMP keeps its
                                // previous values, so that poll reloads nothing.
                                if (reader != null)
                                {
                                    try
                                    {
                                        if (reader.Read())
                                        {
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
        /// System.Timers.Timer raises Elapsed on a thread-pool thread, so the reload calls below
        /// run off the UI thread.
        /// </summary>
        private static void Timer_Version_Elapsed(object? sender, ElapsedEventArgs e)
        {
            Obtener_Versiones();

            // Each kind is compared separately: VERSIONES {3,7,2} against VERSIONES_TMP {3,8,2}
            // reloads only the clients.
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
                // Restarts only while monitoring is on; holding the same lock as Detener_Monitoreo
                // means a stop during the poll is seen here.
                if (MONITOREO) Timer_Version.Start();
            }
        }
    }
}
