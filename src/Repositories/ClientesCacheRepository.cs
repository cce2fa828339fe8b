/*
 * Collects client indices, then loads each matching client's rowid and full name from the clientes
 * table with one IN query. Name lookups are answered from that in-memory list. Callers add indices
 * with Agregar_Indice, call Procesar once, then query Nombre_Completo_segun_Indice; Reset empties
 * both lists for reuse.
 */
using Microsoft.Data.Sqlite;
using MisClientes.App.Data;
using MisClientes.App.Models;

namespace MisClientes.App.Repositories
{
    public sealed class ClientesCacheRepository
    {
        public List<int>     Indices_Clientes;
        public List<Cliente> Clientes;

        public ClientesCacheRepository()
        {
            this.Indices_Clientes = new List<int>();
            this.Clientes         = new List<Cliente>();
        }

        public void Reset()
        {
            this.Indices_Clientes.Clear();
            this.Clientes.Clear();
        }

        /// <summary>
        /// An index already in the list is skipped after a linear scan, so each index is held once
        /// and Procesar's IN list has no repeats.
        /// </summary>
        public void Agregar_Indice(int indice_cliente)
        {
            foreach (var D in this.Indices_Clientes)
            {
                if (D == indice_cliente) return;
            }

            this.Indices_Clientes.Add(indice_cliente);
        }

        public void Procesar()
        {
            // With indices 4 and 9 the text becomes ...IN (4,9); the flag puts a comma before
            // every index but the first.
            var sb = new System.Text.StringBuilder("SELECT `rowid`,`nomc` FROM `clientes` WHERE `rowid` IN (");
            var i=false;

            foreach (var D in Indices_Clientes)
            {
                if (i) sb.Append(',');
                else i = true;

                sb.Append(D.ToString());
            }

            sb.Append(')');

            // Any failure while opening or reading is swallowed, and Clientes keeps only the rows
            // added before it.
            using (var dbcon = new SqliteConnection(DbContext.STR_CONEXION))
            {
                try
                {
                    dbcon.Open();

                    using (var sCmd = new SqliteCommand(sb.ToString(), dbcon))
                    {
                        try
                        {
                            using (var sRes = sCmd.ExecuteReader())
                            {
                                if (sRes != null)
                                {
                                    while (sRes.Read())
                                    {
                                        // Rows are appended, not replaced, so calling Procesar
                                        // again without Reset adds a second copy of each client.
                                        this.Clientes.Add(new Cliente()
                                        {
                                            Indice = sRes.GetInt32(0),
                                            Nombre_Completo = sRes.GetString(1),
                                        });
                                    }

                                    sRes.Close();
                                }
                            }
                        }
                        catch { }
                    }

                    dbcon.Close();
                }
                catch { }
            }
        }

        /// <summary>
        /// Returns the first cached name for the index, or an empty string when Procesar did not
        /// load it, including after a failed query.
        /// </summary>
        public string Nombre_Completo_segun_Indice(int indice_cliente)
        {
            foreach (var D in this.Clientes)
            {
                if (D.Indice == indice_cliente) return D.Nombre_Completo;
            }

            return string.Empty;
        }

    }
}
