/*
 * Shared static helpers for showing error boxes, formatting and parsing numbers, dates and
 * booleans for display, and opening links through the shell. The static constructor builds
 * Provider, a number format whose decimal separator is a period, and SIN_FECHA, a year-1000 date
 * that marks an unset date. Fecha_a_String and Cliente.Edad treat any date with a year of 1000 or
 * less as empty.
 */
namespace MisClientes.App.Helpers
{
    using System;
    using System.Diagnostics;
    using System.Globalization;
    using System.Windows.Forms;

    public static class VariosHelper
    {
        //-------------------------------------------------
        #region CAMPOS
        public static readonly NumberFormatInfo Provider;
        public static readonly DateTime SIN_FECHA;
        #endregion
        //-------------------------------------------------
        #region CONSTRUCTOR
        static VariosHelper()
        {
            Provider = new NumberFormatInfo()
            {
                NumberDecimalSeparator = "."
            };

            SIN_FECHA = new DateTime(1000, 1, 1, 0, 0, 0);
        }
        #endregion
        //-------------------------------------------------
        #region ESTÁTICAS
        public static void ERROR(String Mensaje)
        {
            _ = MessageBox.Show(Mensaje, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static String Double_a_String(Double Numero)
        {
            try
            {
                // The result has exactly two decimals and a period, whatever the current culture:
                // 3.456 becomes "3.46".
                return Numero.ToString("0.00", Provider);
            }
            catch (Exception)
            {
            }

            return String.Empty;
        }

        public static Double String_a_Double(String Texto)
        {
            try
            {
                // Commas become periods before parsing, so "12,5" and "12.5" both give 12.5. A
                // null or unparsable text lands in the catch and yields NaN, so callers must test
                // for NaN. For example, "1.234,5" turns into "1.234.5" and gives NaN.
                return Double.Parse(Texto.Replace(",", "."), Provider);
            }
            catch (Exception)
            {
            }

            return Double.NaN;
        }

        public static String Si_No(Boolean dato)
        {
            if (dato == false)
            {
                return "No";
            }

            return "Si";
        }

        public static String Fecha_a_String(DateTime fecha)
        {
            // SIN_FECHA and any earlier date print as an empty string, not as a date.
            if (fecha.Year <= 1000)
            {
                return String.Empty;
            }

            return fecha.ToString("dd/MM/yyyy");
        }

        public static void OpenURL(string url)
        {
            try
            {
                var psi = new ProcessStartInfo();

                psi.FileName = url;

                // UseShellExecute lets the system open the URL or mailto with its default handler.
                // Any failure is swallowed, so the user sees nothing.
                psi.UseShellExecute = true;

                using Process? p = Process.Start(psi);
            }
            catch { }
        }
        #endregion
        //-------------------------------------------------
    }
}
