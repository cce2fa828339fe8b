/*
 * Reads and writes client rows in the SQLite clientes table together with their group links in
 * clientes_grupos. Each method opens its own connection from DbContext.STR_CONEXION and swallows
 * exceptions, reporting failure as an empty array, null, an empty string, 0 or false. Cargar
 * builds filtered lists with each client's groups attached, and Cargar_Cliente reads one client
 * with every column. Guardar and Eliminar change a client and its links in one transaction and
 * bump the client counter through CVersion within it. They then ask MainForm to reload its client
 * list.
 */
using Microsoft.Data.Sqlite;
using MisClientes.App.Data;
using MisClientes.App.Models;

namespace MisClientes.App.Repositories
{
	public static class ClientesRepository
	{
		/// <summary>
		/// Sentinel client with index 0 and a display label; it is built once by the static
		/// constructor and never read from the database.
		/// </summary>
		public static readonly Cliente TODOS_LOS_CLIENTES;

        static ClientesRepository()
        {
            TODOS_LOS_CLIENTES = new Cliente()
            {
                Indice = 0,
                Nombre_Completo = "( TODOS LOS CLIENTES )",
            };
        }

        /// <summary>
        /// indice_grupo 0 means no group filter, habilitado picks enabled or disabled rows, and an
        /// empty filtro adds no text filter. Results are sorted by nomc.
        /// </summary>
        public static Cliente[] Cargar(int indice_grupo, bool habilitado, string filtro)
        {
            var arr=new List<Cliente>();
            var arrRel = new List<ClienteGrupo>();
            var fil = false;
            var sb = new System.Text.StringBuilder();

            using (var dbcon = new SqliteConnection(DbContext.STR_CONEXION))
            {
                try
                {
                    // One connection serves both queries below; the first loads client-group
                    // pairs, which are later matched to each client in memory.
                    dbcon.Open();

                    // Carga los indices de los clientes de acuerdo a los grupos seleccionados
                    //---------------------------------------------------------------------------------------------------
                    sb.Append("SELECT `cli`,`grp` FROM `clientes_grupos`");

                    // With a group given, only links to that group are read, so each returned
                    // client's Grupos holds just that group: a client in groups 2 and 5 loaded
                    // with indice_grupo 2 gets Grupos = [2].
                    if (indice_grupo != 0)
                    {
                        sb.Append(" WHERE `grp`=");
                        sb.Append(indice_grupo.ToString());
                    }

                    // If this query fails, the error is swallowed and arrRel stays empty, so the
                    // clients below still load but with empty Grupos.
                    using (var sCmd=new SqliteCommand(sb.ToString(), dbcon))
                    {
                        try
                        {
                            using (var sRes=sCmd.ExecuteReader())
                            {
                                if (sRes != null)
                                {
                                    while (sRes.Read())
                                    {
                                        arrRel.Add(new ClienteGrupo()
                                        {
                                            Indice_Cliente = sRes.GetInt32(0),
                                            Indice_Grupo = sRes.GetInt32(1),
                                        });
                                    }

                                    sRes.Close();
                                }
                            }
                        }
                        catch (Exception) { }
                    }
                    //---------------------------------------------------------------------------------------------------

                    sb.Clear();

                    sb.Append("SELECT `rowid`,`hab`,`falta`,`nomc`,`sex`,`fnac`,`doc`,`cuit`,`dir`,`loc`,`codp`,`prov`,`pais`,`tel1`,`tel2`,`tel3`,`email`,`web` FROM `clientes` WHERE `hab`=");
                    // hab is compared with the literal 1 or 0 from habilitado, so one call returns
                    // only enabled or only disabled clients, never both.
                    sb.Append(habilitado ? '1' : '0');

                    if (indice_grupo != 0)
                    {
                        // The group filter is a subquery on clientes_grupos, so only clients
                        // linked to indice_grupo are returned.
                        sb.Append(" AND `rowid` IN (SELECT `cli` FROM `clientes_grupos` WHERE `grp`=");
                        sb.Append(indice_grupo.ToString());
                        sb.Append(")");
                    }

                    // The assignment records whether a filter applies, so the parameter can be
                    // bound later on the command. A null filtro throws here, is caught by the
                    // outer catch, and the method returns an empty array.
                    if (fil = (filtro.Length > 0))
                    {
                        // One @filtro parameter serves all three LIKE tests, matching the text in
                        // name, document or CUIT.
                        sb.Append(" AND (`nomc` LIKE @filtro OR `doc` LIKE @filtro OR `cuit` LIKE @filtro)");
                    }

                    sb.Append(" ORDER BY `nomc` ASC");

                    // This second command reuses the cleared StringBuilder and the same open
                    // connection as the link query.
                    using (var sCmd=new SqliteCommand(sb.ToString(), dbcon))
                    {
                        try
                        {
                            List<int> indices = new List<int>();

                            if (fil)
                            {
                                // Wrapping in % makes LIKE a substring match: "ana" becomes
                                // "%ana%" and matches any nomc, doc or cuit that contains it.
                                filtro = '%' + filtro + '%';

                                sCmd.Parameters.Add(new SqliteParameter()
                                {
                                    ParameterName = "@filtro",
                                    Value = filtro,
                                });
                            }

                            using (var sRes=sCmd.ExecuteReader())
                            {
                                if (sRes != null)
                                {
                                    while (sRes.Read())
                                    {
                                        // The column order in the SELECT fixes these ordinals;
                                        // adding or moving a column means renumbering every Get
                                        // call after it.
                                        var cli=new Cliente()
                                        {
                                            Indice = sRes.GetInt32(0),
                                            Habilitado = sRes.GetBoolean(1),
                                            Fecha_Alta = sRes.GetDateTime(2),
                                            Nombre_Completo = sRes.GetString(3),
                                            Indice_Sexo = sRes.GetInt32(4),
                                            Fecha_Nac = sRes.GetDateTime(5),
                                            Documento = sRes.GetString(6),
                                            CUIT_CUIL = sRes.GetString(7),
                                            Direccion = sRes.GetString(8),
                                            Localidad = sRes.GetString(9),
                                            CodPostal = sRes.GetString(10),
                                            Provincia = sRes.GetString(11),
                                            Pais = sRes.GetString(12),
                                            Tel1 = sRes.GetString(13),
                                            Tel2 = sRes.GetString(14),
                                            Tel3 = sRes.GetString(15),
                                            Email = sRes.GetString(16),
                                            Web = sRes.GetString(17),
                                        };

                                        // The list is reused across rows; ToArray below copies it,
                                        // so clearing here does not alter Grupos already assigned.
                                        indices.Clear();

                                        // Every loaded link is scanned once per client, so the
                                        // cost grows with clients times links.
                                        foreach (var D in arrRel)
                                        {
                                            if (D.Indice_Cliente == cli.Indice) indices.Add(D.Indice_Grupo);
                                        }

                                        // Clients with no links, or whose links were not loaded,
                                        // get an empty array rather than null.
                                        cli.Grupos = indices.ToArray();
                                        arr.Add(cli);
                                    }

                                    sRes.Close();
                                }
                            }
                        }
                        catch (Exception) { }
                    }

                    dbcon.Close();
                }
                catch (Exception) { }
            }

            // Returns the rows collected so far, even when a query above failed part-way.
            return arr.ToArray();
        }

        /// <summary>
        /// Returns null when no row has that rowid or when opening or reading fails; unlike Cargar,
        /// it also reads ape, nom and info.
        /// </summary>
        public static Cliente? Cargar_Cliente(int indice_cliente)
        {
            Cliente? ret = null;

            using (var dbcon = new SqliteConnection(DbContext.STR_CONEXION))
            {
                try
                {
                    dbcon.Open();

                    // The ordinals below are shifted from Cargar's because ape and nom sit after
                    // nomc, and info is read last as ordinal 20.
                    using (var sCmd = new SqliteCommand("SELECT `rowid`,`hab`,`falta`,`nomc`,`ape`,`nom`,`sex`,`fnac`,`doc`,`cuit`,`dir`,`loc`,`codp`,`prov`,`pais`,`tel1`,`tel2`,`tel3`,`email`,`web`,`info` FROM `clientes` WHERE `rowid`=@rowid", dbcon))
                    {
                        try
                        {
                            sCmd.Parameters.Add(new SqliteParameter()
                            {
                                ParameterName = "@rowid",
                                Value = indice_cliente,
                            });

                            using (var sRes=sCmd.ExecuteReader())
                            {
                                if (sRes != null)
                                {
                                    // rowid is unique, so at most one row is read.
                                    if (sRes.Read())
                                    {
                                        ret = new Cliente()
                                        {
                                            Indice = sRes.GetInt32(0),
                                            Habilitado = sRes.GetBoolean(1),
                                            Fecha_Alta = sRes.GetDateTime(2),
                                            Nombre_Completo = sRes.GetString(3),
                                            Apellido = sRes.GetString(4),
                                            Nombre = sRes.GetString(5),
                                            Indice_Sexo = sRes.GetInt32(6),
                                            Fecha_Nac = sRes.GetDateTime(7),
                                            Documento = sRes.GetString(8),
                                            CUIT_CUIL = sRes.GetString(9),
                                            Direccion = sRes.GetString(10),
                                            Localidad = sRes.GetString(11),
                                            CodPostal = sRes.GetString(12),
                                            Provincia = sRes.GetString(13),
                                            Pais = sRes.GetString(14),
                                            Tel1 = sRes.GetString(15),
                                            Tel2 = sRes.GetString(16),
                                            Tel3 = sRes.GetString(17),
                                            Email = sRes.GetString(18),
                                            Web = sRes.GetString(19),
                                            Info = sRes.GetString(20),
                                        };
                                    }

                                    sRes.Close();
                                }
                            }
                        }
                        catch (Exception) { }
                    }

                    // Group links are read only when the client row was found; the second command
                    // runs on the same connection after the first reader was disposed.
                    if (ret != null)
                    {
                        var grupos = new List<int>();

                        // If this query fails, the client is still returned with an empty Grupos
                        // array.
                        using (var sCmd2 = new SqliteCommand("SELECT `grp` FROM `clientes_grupos` WHERE `cli`=" + ret.Indice.ToString(), dbcon))
                        {
                            try
                            {
                                using (var sRes2 = sCmd2.ExecuteReader())
                                {
                                    if (sRes2 != null)
                                    {
                                        while (sRes2.Read())
                                        {
                                            grupos.Add(sRes2.GetInt32(0));
                                        }

                                        sRes2.Close();
                                    }
                                }
                            }
                            catch (Exception) { }
                        }

                        ret.Grupos = grupos.ToArray();
                    }

                    dbcon.Close();
                }
                catch (Exception) { }
            }

            return ret;
        }

        /// <summary>
        /// Returns the nomc column for the rowid, or an empty string when no row matches or the
        /// query fails.
        /// </summary>
        public static string Nombre_Completo_segun_Indice(int indice_cliente)
        {
            string ret = string.Empty;

            using (var dbcon = new SqliteConnection(DbContext.STR_CONEXION))
            {
                try
                {
                    dbcon.Open();

                    using (var sCmd = new SqliteCommand("SELECT `nomc` FROM `clientes` WHERE `rowid`=@rowid",dbcon))
                    {
                        try
                        {
                            sCmd.Parameters.Add(new SqliteParameter()
                            {
                                ParameterName = "@rowid",
                                Value = indice_cliente,
                            });

                            using (var sRes=sCmd.ExecuteReader())
                            {
                                if (sRes != null)
                                {
                                    if (sRes.Read())
                                    {
                                        ret = sRes.GetString(0);
                                    }

                                    sRes.Close();
                                }
                            }
                        } catch(Exception) { }
                    }

                    dbcon.Close();
                } catch(Exception) { }
            }

            return ret;
        }

        /// <summary>
        /// Index 0 inserts a new client and stores the new rowid back into the passed object; any
        /// other index updates that row. Returns the index, or 0 if saving failed; then the
        /// transaction leaves the client and its groups as they were, and a new client keeps index 0.
        /// </summary>
        public static int Guardar(Cliente cliente)
        {
            // The incoming index is kept so it can be restored at the end if the transaction does
            // not commit.
            var indice = cliente.Indice;
            var guardado = false;

            using (var dbcon = new SqliteConnection(DbContext.STR_CONEXION))
            {
                try
                {
                    dbcon.Open();
                    // Every write below is bound to this transaction. Leaving the try without
                    // Commit disposes it uncommitted, which undoes the row, the group links and
                    // the version bump together.
                    using var transaccion = dbcon.BeginTransaction();

                    // nomc is rebuilt from the parts as "Apellido, Nombre": "Gómez" and "Ana" give
                    // "Gómez, Ana", an empty surname gives "Ana", and both empty give an empty
                    // string. cliente.Nombre_Completo is neither read nor updated.
                    var nom = new System.Text.StringBuilder();

                    // Apellido and Nombre must be non-null; a null throws here, nothing is written
                    // and the method returns 0.
                    if (cliente.Apellido.Length>0)
                    {
                        nom.Append(cliente.Apellido);
                    }

                    if (cliente.Nombre.Length > 0)
                    {
                        if (nom.Length > 0) nom.Append(", ");
                        nom.Append(cliente.Nombre);
                    }

                    //Guarda los datos del cliente en la tabla clientes
                    //---------------------------------------------------------------------
                    using (var dbcmd = new SqliteCommand(cliente.Indice==0?

                    "INSERT INTO " +
                    "`clientes` " +
                    "(`hab`,`falta`,`nomc`,`ape`,`nom`,`sex`,`fnac`,`doc`,`cuit`,`dir`,`loc`,`codp`,`prov`,`pais`,`tel1`,`tel2`,`tel3`,`email`,`web`,`info`) " +
                    "VALUES " +
                    "(@hab,@falta,@nomc,@ape,@nom,@sex,@fnac,@doc,@cuit,@dir,@loc,@codp,@prov,@pais,@tel1,@tel2,@tel3,@email,@web,@info); " +
                    "SELECT last_insert_rowid();"

                    :

                    "UPDATE " +
                    "`clientes` " +
                    "SET " +
                    "`hab`   = @hab, " +
                    "`falta` = @falta," +
                    "`nomc`  = @nomc, " +
                    "`ape`   = @ape, " +
                    "`nom`   = @nom, " +
                    "`sex`   = @sex, " +
                    "`fnac`  = @fnac, " +
                    "`doc`   = @doc, " +
                    "`cuit`  = @cuit, " +
                    "`dir`   = @dir, " +
                    "`loc`   = @loc, " +
                    "`codp`  = @codp, " +
                    "`prov`  = @prov, " +
                    "`pais`  = @pais, " +
                    "`tel1`  = @tel1, " +
                    "`tel2`  = @tel2, " +
                    "`tel3`  = @tel3, " +
                    "`email` = @email, " +
                    "`web`   = @web, " +
                    "`info`  = @info " +
                    "WHERE " +
                    "`rowid` = @rowid", dbcon, transaccion))
                    {
                        // Every named parameter is bound for both statements; @rowid is added only
                        // for an update, the one case whose SQL uses it.
                        dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@hab", Value = cliente.Habilitado });
                        dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@falta", Value = cliente.Fecha_Alta });
                        dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@nomc", Value = nom.ToString() });
                        dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@ape", Value = cliente.Apellido });
                        dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@nom", Value = cliente.Nombre });
                        dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@sex", Value = cliente.Indice_Sexo });
                        dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@fnac", Value = cliente.Fecha_Nac });
                        dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@doc", Value = cliente.Documento });
                        dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@cuit", Value = cliente.CUIT_CUIL });
                        dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@dir", Value = cliente.Direccion });
                        dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@loc", Value = cliente.Localidad });
                        dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@codp", Value = cliente.CodPostal });
                        dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@prov", Value = cliente.Provincia });
                        dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@pais", Value = cliente.Pais });
                        dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@tel1", Value = cliente.Tel1 });
                        dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@tel2", Value = cliente.Tel2 });
                        dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@tel3", Value = cliente.Tel3 });
                        dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@email", Value = cliente.Email });
                        dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@web", Value = cliente.Web });
                        dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@info", Value = cliente.Info });

                        if (cliente.Indice != 0)
                        {
                            dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@rowid", Value = cliente.Indice });
                        }

                        // For an insert, ExecuteScalar runs both statements and returns the rowid
                        // from the trailing SELECT last_insert_rowid(). That value is written into
                        // cliente.Indice at once, so the group statements below use it.
                        if (cliente.Indice == 0)
                        {
                            cliente.Indice = Convert.ToInt32(dbcmd.ExecuteScalar());
                        }
                        else
                        {
                            // An update that matches no rowid changes nothing; the save still
                            // continues and reports success.
                            dbcmd.ExecuteNonQuery();
                        }
                    }
                    //---------------------------------------------------------------------

                    // Borra los grupos del cliente en la tabla clientes_grupos
                    //---------------------------------------------------------------------
                    using (var dbcmd = new SqliteCommand("DELETE FROM `clientes_grupos` WHERE `cli`=@cli", dbcon, transaccion))
                    {
                        // Existing links are deleted first and the current Grupos are inserted
                        // afterwards, so the stored set becomes exactly cliente.Grupos. An empty
                        // array leaves the client with no groups.
                        dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@cli", Value = cliente.Indice });
                        dbcmd.ExecuteNonQuery();
                    }
                    //---------------------------------------------------------------------

                    if (cliente.Grupos.Length!=0)
                    {
                        // Guarda los grupos del cliente en la tabla clientes_grupos
                        //---------------------------------------------------------------------
                        var cli = cliente.Indice.ToString();
                        // All links go in one multi-row INSERT: Indice 7 with Grupos [2, 5] gives
                        // VALUES (7,2),(7,5).
                        var sb=new System.Text.StringBuilder("INSERT INTO `clientes_grupos` (`cli`,`grp`) VALUES ");
						var i=false;

                        foreach (var D in cliente.Grupos)
                        {
                            // The flag puts a comma before every tuple but the first.
                            if (i) sb.Append(',');
                            else i = true;
                            
                            sb.Append('(');
                            sb.Append(cli);
                            sb.Append(',');
                            sb.Append(D.ToString());
                            sb.Append(')');
                        }

						using (var dbcmd=new SqliteCommand(sb.ToString(), dbcon, transaccion))
						{
                            dbcmd.ExecuteNonQuery();
						}
                        //---------------------------------------------------------------------
                    }

                    // CVersion.Incrementar receives the transaction, so its write commits or rolls
                    // back with the client changes.
                    CVersion.Incrementar(dbcon, CVersion.TIPO.Clientes, transaccion);
                    transaccion.Commit();
                    // This is set only after Commit returns, so any exception earlier in the block
                    // leaves it false.
                    guardado = true;

                    dbcon.Close();
                }
                catch (Exception) {}
            }

            // The main form is refreshed even when saving failed.
            Recargar();

            // On success this is the new rowid for an insert, or the unchanged index for an
            // update.
            if (guardado) return cliente.Indice;

            // Undoes the index assigned at the insert: a new client that got rowid 12 before a
            // later step threw goes back to 0, matching the rolled-back row.
            cliente.Indice = indice;
            return 0;
        }

        /// <summary>
        /// Removes the client row and then its group links, in one transaction, so a failure
        /// between them leaves both. Returns false when the delete failed.
        /// </summary>
        public static bool Eliminar(int indice_cliente)
        {
            var eliminado = false;

            using (var dbcon = new SqliteConnection(DbContext.STR_CONEXION))
            {
                try
                {
                    dbcon.Open();
                    using var transaccion = dbcon.BeginTransaction();

                    // A rowid that matches no client deletes nothing; the transaction still
                    // commits and the method returns true.
                    using (var dbcmd=new SqliteCommand("DELETE FROM `clientes` WHERE `rowid`=@rowid",dbcon,transaccion))
                    {
                        dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@rowid", Value = indice_cliente });
                        dbcmd.ExecuteNonQuery();
                    }

                    using (var dbcmd = new SqliteCommand("DELETE FROM `clientes_grupos` WHERE `cli`=@cli", dbcon, transaccion))
                    {
                        dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@cli", Value = indice_cliente });
                        dbcmd.ExecuteNonQuery();
                    }

                    CVersion.Incrementar(dbcon, CVersion.TIPO.Clientes, transaccion);
                    transaccion.Commit();
                    eliminado = true;

                    dbcon.Close();
                }
                catch (Exception) { }
            }

            // The client list is reloaded whether or not the delete committed.
            Recargar();

            return eliminado;
        }

        /// <summary>
        /// Shared by Guardar and Eliminar, and called after their connection has been disposed.
        /// </summary>
        private static void Recargar()
        {
            MainForm.Recargar_Clientes();
        }
    }
}
