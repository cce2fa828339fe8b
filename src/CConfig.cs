/*
 * Reads and writes a key=value settings file at RUTA_CONFIG in UTF-8 with three settings: whether
 * the database is local, its folder, and a string of 1/0 flags for which client-list columns are
 * visible. Cargar resets the defaults, creates the file through Guardar when it is missing, then
 * applies each recognized line over those defaults. Guardar writes the current values back.
 * RUTA_CONFIG must be set before either call.
 */
using System.Text;

namespace MisClientes.App
{
    public static class CConfig
    {
        public static string RUTA_CONFIG;

        public static bool DB_Local;
        public static string DB_Path;

        public static void Cargar()
        {
            DB_Local = true;
            DB_Path = string.Empty;

            // With no file, Guardar writes the defaults just set (db_local=1, an empty path and
            // the current column visibility), so the read below always has a file unless that
            // write failed.
            if (!File.Exists(RUTA_CONFIG))
            {
                Guardar();
            }

            try
            {
                string[] keyValue;
                string key, val;
                int j, len;

                foreach (var line in File.ReadAllLines(RUTA_CONFIG, Encoding.UTF8))
                {
                    // A line with more than one '=' splits into more than two parts and is
                    // skipped, so "db_path=C:\a=b" yields three parts and leaves DB_Path empty.
                    keyValue = line.Split('=');
                    if (keyValue.Length == 2)
                    {
                        // Only the key is lowercased, so "DB_Local" matches while the value keeps
                        // its case.
                        key = keyValue[0].Trim().ToLower();
                        val = keyValue[1].Trim();
                        if (string.CompareOrdinal(key, "db_local") == 0)
                        {
                            DB_Local = (val == "1");
                        }
                        else if (string.CompareOrdinal(key, "db_path") == 0)
                        {
                            DB_Path = val;
                        }
                        else if (string.CompareOrdinal(key, "col_clientes") == 0)
                        {
                            len = val.Length;
                            // The flags apply only when their count equals the column count: with
                            // five columns, "10110" hides the second and fifth, while a
                            // four-character string changes nothing.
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
}
