/*
 * Keeps a static cache of groups sorted by name, read from the grupos table. Single-group reads,
 * saves and deletes write the table and then rebuild the cache through Cargar, which also asks
 * MainForm to refresh its group list. Existe answers from the cache alone, so it reflects the last
 * Cargar.
 */
using Microsoft.Data.Sqlite;
using MisClientes.App.Data;
using MisClientes.App.Models;

namespace MisClientes.App.Repositories
{
	public static class GruposRepository
	{
		/// <summary>
		/// Replaced as a whole array by each Cargar; it starts empty so Existe works before the
		/// first load.
		/// </summary>
		public static Grupo[] Grupos = new Grupo[0];
		public static Grupo TODOS_LOS_GRUPOS;

		static GruposRepository()
		{
			TODOS_LOS_GRUPOS=new Grupo()
			{
				Indice = 0,
				Nombre = "( TODOS LOS GRUPOS )",
			};
        }

		/// <summary>
		/// Any failure while opening or reading is swallowed, and the cache is still replaced with
		/// the rows read so far, which can be none.
		/// </summary>
		public static void Cargar()
		{
			var arr = new List<Grupo>();

			using (var dbcon = new SqliteConnection(DbContext.STR_CONEXION))
			{
				try
				{
					dbcon.Open();

					using (var dbcmd = new SqliteCommand("SELECT `rowid`,`nom` FROM `grupos` ORDER BY `nom` ASC", dbcon))
					using (var sqlres = dbcmd.ExecuteReader())
					{
						if (sqlres != null)
						{
							while (sqlres.Read())
							{
								arr.Add(new Grupo()
								{
									Indice = sqlres.GetInt32(0),
									Nombre = sqlres.GetString(1),
								});
							}

							sqlres.Close();
						}
					}

					dbcon.Close();
				}
				catch (Exception) { }
			}

			Grupos = arr.ToArray();

			MainForm.Recargar_Grupos();
        }

		/// <summary>
		/// Returns null when no row has that rowid or when the query fails; the cache is not
		/// touched.
		/// </summary>
		public static Grupo? Cargar_Grupo(int indice_grupo)
		{
			Grupo? ret = null;

			using (var dbcon = new SqliteConnection(DbContext.STR_CONEXION))
			{
				try
				{
					dbcon.Open();

					using (var dbcmd=new SqliteCommand("SELECT `rowid`,`nom` FROM `grupos` WHERE `rowid`=@rowid",dbcon))
					{
						try
						{
							dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@rowid", Value = indice_grupo });

							using (var sqlres = dbcmd.ExecuteReader())
							{
								if (sqlres != null)
								{
									if (sqlres.Read())
									{
										ret = new Grupo()
										{
											Indice = sqlres.GetInt32(0),
											Nombre = sqlres.GetString(1),
										};
                                    }

									sqlres.Close();
								}
							}
						}
						catch (Exception) { }
					}

					dbcon.Close();
				}
				catch (Exception) { }
			}

			return ret;
		}

		/// <summary>
		/// Index 0 inserts a new group, otherwise renames the existing one. The cache is reloaded
		/// afterwards whether or not the save worked. Returns false when the group was not stored.
		/// </summary>
		public static bool Guardar(Grupo grupo)
		{
			var guardado = false;

			using (var dbcon = new SqliteConnection(DbContext.STR_CONEXION))
			{
				try
				{
					dbcon.Open();

					// A new group is inserted without reading back its rowid, so grupo.Indice
					// stays 0; the new row is visible only through the reloaded cache.
					var str = grupo.Indice == 0 ?

						"INSERT INTO `grupos` (`nom`) VALUES (@nom)" :

						"UPDATE `grupos` SET `nom`=@nom WHERE `rowid`=@rowid";

					try
					{
						using (var dbcmd = new SqliteCommand(str, dbcon))
						{
							dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@nom", Value = grupo.Nombre });

							if (grupo.Indice != 0)
							{
								dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@rowid", Value = grupo.Indice });
							}

							dbcmd.ExecuteNonQuery();
						}
						// This is set after the write and before the version bump, so a failure
						// inside Incrementar still returns true. An update matching no rowid also
						// counts as saved.
						guardado = true;

						CVersion.Incrementar(dbcon, CVersion.TIPO.Grupos);
					}
					catch (Exception) { }

					dbcon.Close();
				}
				catch (Exception) { }
			}

			Cargar();

			return guardado;
        }

		/// <summary>
		/// Deletes the group and every client link to it in one transaction, then reloads the cache.
		/// Returns false when the delete failed; then both stay.
		/// </summary>
		public static bool Eliminar(int indice_grupo)
		{
            var eliminado = false;

            using (var dbcon = new SqliteConnection(DbContext.STR_CONEXION))
            {
                try
                {
                    dbcon.Open();
                    using var transaccion = dbcon.BeginTransaction();

                    // A rowid that matches no group deletes nothing and still returns true.
                    using (var dbcmd = new SqliteCommand("DELETE FROM `grupos` WHERE `rowid`=@rowid", dbcon, transaccion))
                    {
                        dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@rowid", Value = indice_grupo });
                        dbcmd.ExecuteNonQuery();
                    }

                    using (var dbcmd = new SqliteCommand("DELETE FROM `clientes_grupos` WHERE `grp`=@grp", dbcon, transaccion))
                    {
                        dbcmd.Parameters.Add(new SqliteParameter() { ParameterName = "@grp", Value = indice_grupo });
                        dbcmd.ExecuteNonQuery();
                    }

                    CVersion.Incrementar(dbcon, CVersion.TIPO.Grupos, transaccion);
                    transaccion.Commit();
                    eliminado = true;

                    dbcon.Close();
                }
                catch (Exception) { }
            }

            Cargar();

            return eliminado;
        }

		public static bool Existe(string nombre)
		{
			// Both sides are lowercased with the current culture and then compared ordinally, so
			// "Ventas" and "VENTAS" match; a null nombre throws.
			nombre = nombre.ToLower();

			foreach (var D in Grupos)
			{
				if (string.CompareOrdinal(D.Nombre.ToLower(), nombre)==0) return true;
			}

			return false;
		}
	}
}
