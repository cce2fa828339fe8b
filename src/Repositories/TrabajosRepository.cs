/*
 * Reads and writes job rows in the SQLite `trabajos` table, opening a new connection from
 * DbContext.STR_CONEXION on each call. Cargar filters by client and date range, then resolves
 * client names through a ClientesCacheRepository. Cargar_Trabajo loads one row and fetches its
 * client name with a second query on the same connection. After a successful change, Guardar and
 * Eliminar bump the jobs entry through CVersion.Incrementar, and in every case they ask MainForm
 * to reload its job list. Database exceptions are swallowed, and failure shows only as an empty
 * array, null or false.
 */
namespace MisClientes.App.Repositories
{
    using System;
    using System.Collections.Generic;
    using System.Text;

    using Microsoft.Data.Sqlite;

    using MisClientes.App.Data;
    using MisClientes.App.Models;

    public static class TrabajosRepository
    {
        //-------------------------------------------------
        #region ESTÁTICAS
        public static Trabajo[] Cargar(Int32 indice_cliente, DateTime fecha_desde, DateTime fecha_hasta)
        {
            List<Trabajo> trabajos = new List<Trabajo>();

            StringBuilder sql = new StringBuilder();

            using SqliteConnection cn = new SqliteConnection(DbContext.STR_CONEXION);

            try
            {
                cn.Open();

                // This collects each row's client index during the read loop. Names are resolved
                // only after the loop, through Procesar and Nombre_Completo_segun_Indice.
                var clientes = new ClientesCacheRepository();

                sql.Append("SELECT `rowid`,`cli`,`fh`,`est`,`val`,`det` FROM `trabajos` WHERE");

                // A client index of 0 means all clients. The client condition and its AND are left
                // out, so only the date range follows WHERE.
                if (indice_cliente != 0)
                {
                    sql.Append(" `cli`=@cli");
                    sql.Append(" AND");
                }

                // For client 7, the full text reads "... WHERE `cli`=@cli AND `fh` BETWEEN @desde
                // AND @hasta ORDER BY `fh` DESC", so the newest jobs come first.
                sql.Append(" `fh` BETWEEN @desde AND @hasta");

                sql.Append(" ORDER BY `fh` DESC");

                using SqliteCommand cmd = new SqliteCommand(sql.ToString(), cn);

                // This test must match the one above, because @cli is bound only when the SQL text
                // contains it.
                if (indice_cliente != 0)
                {
                    cmd.Parameters.Add(new SqliteParameter()
                    {
                        ParameterName = "@cli",
                        Value = indice_cliente
                    });
                }

                // The bounds are passed as text covering whole days. The time of fecha_desde
                // becomes 00:00:00 and that of fecha_hasta becomes 23:59:59, so jobs on both end
                // days are included.
                cmd.Parameters.Add(new SqliteParameter()
                {
                    ParameterName = "@desde",
                    Value = fecha_desde.ToString("yyyy-MM-dd 00:00:00")
                });

                cmd.Parameters.Add(new SqliteParameter()
                {
                    ParameterName = "@hasta",
                    Value = fecha_hasta.ToString("yyyy-MM-dd 23:59:59")
                });

                // If reading fails partway, the jobs read so far stay in the list, and their names
                // are still resolved below.
                try
                {
                    using SqliteDataReader dr = cmd.ExecuteReader();

                    if (dr != null)
                    {
                        while (dr.Read())
                        {
                            // The parameter is reused to hold this row's client, so from here on
                            // it no longer holds the caller's filter.
                            indice_cliente = dr.GetInt32(1);

                            trabajos.Add(new Trabajo()
                            {
                                Indice = dr.GetInt32(0),
                                Indice_Cliente = indice_cliente,
                                Fecha_Hora = dr.GetDateTime(2),
                                Indice_Estado = dr.GetInt32(3),
                                Valor = dr.GetDouble(4),
                                Detalle = dr.GetString(5)
                            });

                            clientes.Agregar_Indice(indice_cliente);
                        }

                        dr.Close();
                    }
                }
                catch (Exception)
                {
                }

                // This must run after every index has been added and before any name is requested.
                clientes.Procesar();

                foreach (Trabajo t in trabajos)
                {
                    t._Cliente_Nombre_Completo = clientes.Nombre_Completo_segun_Indice(t.Indice_Cliente);
                }

                cn.Close();
            }
            catch (Exception)
            {
            }

            // Returns an empty array, not null, when the connection or the query fails.
            return trabajos.ToArray();
        }

        public static Trabajo? Cargar_Trabajo(Int32 indice_trabajo)
        {
            // Stays null when no row has this rowid or the query fails, so callers must handle
            // null.
            Trabajo? trabajo = null;

            using SqliteConnection cn = new SqliteConnection(DbContext.STR_CONEXION);

            try
            {
                cn.Open();

                using SqliteCommand cmd = new SqliteCommand("SELECT `rowid`,`cli`,`fh`,`est`,`val`,`det` FROM `trabajos` WHERE `rowid`=@rowid", cn);

                cmd.Parameters.Add(new SqliteParameter()
                {
                    ParameterName = "@rowid",
                    Value = indice_trabajo
                });

                try
                {
                    using SqliteDataReader dr = cmd.ExecuteReader();

                    if (dr != null)
                    {
                        // rowid is unique in SQLite, so at most one row is read.
                        if (dr.Read())
                        {
                            trabajo = new Trabajo()
                            {
                                Indice = dr.GetInt32(0),
                                Indice_Cliente = dr.GetInt32(1),
                                Fecha_Hora = dr.GetDateTime(2),
                                Indice_Estado = dr.GetInt32(3),
                                Valor = dr.GetDouble(4),
                                Detalle = dr.GetString(5)
                            };
                        }

                        dr.Close();
                    }
                }
                catch (Exception)
                {
                }

                // The name query runs only for a found job. If the client row is missing,
                // _Cliente_Nombre_Completo keeps its empty default.
                if (trabajo != null)
                {
                    using SqliteCommand cmd_cliente = new SqliteCommand("SELECT `nomc` FROM `clientes` WHERE `rowid`=@rowid", cn);

                    cmd_cliente.Parameters.Add(new SqliteParameter()
                    {
                        ParameterName = "@rowid",
                        Value = trabajo.Indice_Cliente
                    });

                    try
                    {
                        using SqliteDataReader dr = cmd_cliente.ExecuteReader();

                        if (dr != null)
                        {
                            if (dr.Read())
                            {
                                trabajo._Cliente_Nombre_Completo = dr.GetString(0);
                            }

                            dr.Close();
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                cn.Close();
            }
            catch (Exception)
            {
            }

            return trabajo;
        }

        /// <summary>
        /// Indice 0 means a new job and triggers an INSERT. Any other value updates that rowid. The
        /// new rowid is not written back to the object. Returns false when the job was not stored.
        /// </summary>
        public static bool Guardar(Trabajo trabajo)
        {
            bool guardado = false;

            using SqliteConnection cn = new SqliteConnection(DbContext.STR_CONEXION);

            try
            {
                cn.Open();
                
                // This choice must agree with the @rowid check below, because only the UPDATE text
                // uses @rowid.
                String sql = trabajo.Indice == 0 ? "INSERT INTO `trabajos` (`cli`,`fh`,`est`,`val`,`det`) VALUES (@cli,@fh,@est,@val,@det)" : "UPDATE `trabajos` SET `cli`=@cli,`fh`=@fh,`est`=@est,`val`=@val,`det`=@det WHERE `rowid`=@rowid";

                try
                {
                    using SqliteCommand cmd = new SqliteCommand(sql, cn);

                    cmd.Parameters.Add(new SqliteParameter()
                    {
                        ParameterName = "@cli",
                        Value = trabajo.Indice_Cliente
                    });

                    // Fecha_Hora is bound as a DateTime. Cargar reads it back with GetDateTime and
                    // filters it against text bounds.
                    cmd.Parameters.Add(new SqliteParameter()
                    {
                        ParameterName = "@fh",
                        Value = trabajo.Fecha_Hora
                    });

                    cmd.Parameters.Add(new SqliteParameter()
                    {
                        ParameterName = "@est",
                        Value = trabajo.Indice_Estado
                    });
                     
                    cmd.Parameters.Add(new SqliteParameter()
                    {
                        ParameterName = "@val",
                        Value = trabajo.Valor
                    });
                    
                    cmd.Parameters.Add(new SqliteParameter()
                    {
                        ParameterName = "@det",
                        Value = trabajo.Detalle
                    });

                    if (trabajo.Indice != 0)
                    {
                        cmd.Parameters.Add(new SqliteParameter()
                        {
                            ParameterName = "@rowid",
                            Value = trabajo.Indice
                        });
                    }

                    _ = cmd.ExecuteNonQuery();
                    // Set right after the statement runs and before the version bump, so an
                    // exception in CVersion.Incrementar still returns true.
                    guardado = true;

                    // This reuses the open connection, so it must come before cn.Close.
                    CVersion.Incrementar(cn, CVersion.TIPO.Trabajos);
                }
                catch (Exception)
                {
                }

                // Reached even when the inner try failed, because that catch swallows the error.
                cn.Close();
            }
            catch (Exception)
            {
            }

            // This is outside every try, so the main form reloads even when the save failed.
            MainForm.Recargar_Trabajos();

            return guardado;
        }

        /// <summary>
        /// Deleting a rowid that does not exist changes no rows, but it still bumps the version and
        /// reloads the main form. Returns false when the delete failed.
        /// </summary>
        public static bool Eliminar(Int32 indice_trabajo)
        {
            bool eliminado = false;

            using SqliteConnection cn = new SqliteConnection(DbContext.STR_CONEXION);

            try
            {
                cn.Open();
                
                using SqliteCommand cmd = new SqliteCommand("DELETE FROM `trabajos` WHERE `rowid`=@rowid", cn);

                cmd.Parameters.Add(new SqliteParameter()
                {
                    ParameterName = "@rowid",
                    Value = indice_trabajo
                });

                _ = cmd.ExecuteNonQuery();
                // True means the DELETE ran; the affected row count from ExecuteNonQuery is
                // discarded.
                eliminado = true;

                CVersion.Incrementar(cn, CVersion.TIPO.Trabajos);

                // If CVersion.Incrementar throws, this line is skipped, and the using declaration
                // disposes the connection instead.
                cn.Close();
            }
            catch (Exception)
            {
            }
            
            // This sits outside the try, so the reload also happens when opening the connection
            // fails.
            MainForm.Recargar_Trabajos();

            return eliminado;
        }
        #endregion
        //-------------------------------------------------
    }
}
