/*
 * Exercises GruposRepository, ClientesRepository, TrabajosRepository and CVersion, each test on a
 * fresh SQLite database from BaseDatos.Nueva. BaseDatos.Falla installs a trigger that aborts one
 * kind of write, which lets the tests check that a refused save or delete returns false or 0 and
 * leaves the rows as they were. Groups are read back through the static GruposRepository.Grupos
 * list, which these tests show reflects each save. The last test checks that the version monitor
 * started by CAlmacenamiento.Cargar refreshes that list when another connection changes the file.
 */
using Microsoft.Data.Sqlite;

namespace MisClientes.App.Tests;

[Collection("BaseDatos")]
public class RepositoriosTests
{
    private static int Grupo(string nombre)
    {
        GruposRepository.Guardar(new Grupo() { Nombre = nombre });
        // Single throws unless exactly one group has that name, so each test gives its groups
        // distinct names.
        return GruposRepository.Grupos.Single(grupo => grupo.Nombre == nombre).Indice;
    }

    [Fact]
    public void Grupos_se_agregan_renombran_y_al_eliminarse_sueltan_a_sus_clientes()
    {
        BaseDatos.Nueva();
        var amigos = Grupo("Amigos");
        Grupo("Vecinos");
        var cliente = ClientesRepository.Guardar(new Cliente() { Apellido = "Gómez", Grupos = new[] { amigos } });

        // Existe ignores case: "AMIGOS" finds "Amigos", and after the rename "amigos" finds
        // nothing.
        Assert.True(GruposRepository.Existe("AMIGOS"));
        // Saving a Grupo that already has an Indice renames that row instead of adding one.
        GruposRepository.Guardar(new Grupo() { Indice = amigos, Nombre = "Familia" });
        Assert.Equal(new[] { "Familia", "Vecinos" }, GruposRepository.Grupos.Select(grupo => grupo.Nombre));
        Assert.False(GruposRepository.Existe("amigos"));

        // A delete that fails at the client links is reported and leaves the group.
        BaseDatos.Falla("DELETE ON `clientes_grupos`");
        // The trigger aborts the removal of the client links, Eliminar returns false and the group
        // row can still be loaded.
        Assert.False(GruposRepository.Eliminar(amigos));
        Assert.NotNull(GruposRepository.Cargar_Grupo(amigos));

        // A rename the database refuses is reported.
        BaseDatos.Falla("UPDATE ON `grupos`");
        // Falla drops the earlier trigger first, so only the rename is refused now; the list still
        // shows "Familia".
        Assert.False(GruposRepository.Guardar(new Grupo() { Indice = amigos, Nombre = "Otros" }));
        Assert.Equal(new[] { "Familia", "Vecinos" }, GruposRepository.Grupos.Select(grupo => grupo.Nombre));

        // With only UPDATE blocked the delete goes through; the client stays but its link to the
        // deleted group is gone.
        GruposRepository.Eliminar(amigos);
        Assert.Null(GruposRepository.Cargar_Grupo(amigos));
        Assert.Empty(ClientesRepository.Cargar_Cliente(cliente)!.Grupos);
    }

    [Fact]
    public void Guardar_cliente_arma_Apellido_Nombre_y_devuelve_el_indice_nuevo()
    {
        BaseDatos.Nueva();

        var indice = ClientesRepository.Guardar(new Cliente() { Apellido = "Gómez", Nombre = "Ana" });
        var solo_nombre = ClientesRepository.Guardar(new Cliente() { Nombre = "Luis" });

        Assert.NotEqual(0, indice);
        Assert.NotEqual(indice, solo_nombre);
        // The full name is "Apellido, Nombre"; with no Apellido it is just the Nombre, with no
        // comma, as "Luis" shows.
        Assert.Equal("Gómez, Ana", ClientesRepository.Nombre_Completo_segun_Indice(indice));
        Assert.Equal("Luis", ClientesRepository.Nombre_Completo_segun_Indice(solo_nombre));
    }

    [Fact]
    public void Cargar_clientes_filtra_por_grupo_habilitado_y_texto()
    {
        BaseDatos.Nueva();
        var g1 = Grupo("Uno");
        var g2 = Grupo("Dos");
        ClientesRepository.Guardar(new Cliente() { Apellido = "Alvarez", Habilitado = true, Documento = "30111222", Grupos = new[] { g1 } });
        ClientesRepository.Guardar(new Cliente() { Apellido = "Benitez", Habilitado = true, CUIT_CUIL = "20-5555-1", Grupos = new[] { g1, g2 } });
        ClientesRepository.Guardar(new Cliente() { Apellido = "Castro", Habilitado = false, Grupos = new[] { g2 } });

        string[] Nombres(int grupo, bool habilitado, string filtro) =>
            ClientesRepository.Cargar(grupo, habilitado, filtro).Select(cliente => cliente.Nombre_Completo).ToArray();

        // Group 0 means any group, and the flag picks enabled or disabled clients only: Castro
        // appears only with false.
        Assert.Equal(new[] { "Alvarez", "Benitez" }, Nombres(0, true, ""));
        Assert.Equal(new[] { "Benitez" }, Nombres(g2, true, ""));
        Assert.Equal(new[] { "Castro" }, Nombres(0, false, ""));
        // The text matches inside Documento ("30111222" holds "111"), inside CUIT_CUIL
        // ("20-5555-1") and inside the name ("Benitez" holds "nit").
        Assert.Equal(new[] { "Alvarez" }, Nombres(0, true, "111"));
        Assert.Equal(new[] { "Benitez" }, Nombres(0, true, "5555"));
        Assert.Equal(new[] { "Benitez" }, Nombres(0, true, "nit"));
        // Loaded through a group filter, Benitez's Grupos holds only the group filtered on, g2,
        // not both of its groups.
        Assert.Equal(new[] { g2 }, ClientesRepository.Cargar(g2, true, "")[0].Grupos);
    }

    [Fact]
    public void Cargar_Cliente_devuelve_sus_datos_y_grupos_y_Eliminar_lo_borra()
    {
        BaseDatos.Nueva();
        var g1 = Grupo("Uno");
        var g2 = Grupo("Dos");
        var indice = ClientesRepository.Guardar(new Cliente()
        {
            Apellido = "Gómez", Nombre = "Ana", Habilitado = true, Fecha_Nac = new DateTime(1980, 6, 15),
            Tel2 = "555-1234", Info = "nota", Grupos = new[] { g1, g2 },
        });

        var cliente = ClientesRepository.Cargar_Cliente(indice)!;
        Assert.Equal(("Gómez", "Ana", "555-1234", "nota"), (cliente.Apellido, cliente.Nombre, cliente.Tel2, cliente.Info));
        Assert.Equal(new DateTime(1980, 6, 15), cliente.Fecha_Nac);
        // Sorted because the links are compared as a set, not in the order they come back.
        Assert.Equal(new[] { g1, g2 }, cliente.Grupos.OrderBy(g => g));

        // Saving again with one group keeps only that link.
        cliente.Grupos = new[] { g2 };
        ClientesRepository.Guardar(cliente);
        Assert.Equal(new[] { g2 }, ClientesRepository.Cargar_Cliente(indice)!.Grupos);

        // A delete that fails at its group links is reported and leaves the client whole.
        BaseDatos.Falla("DELETE ON `clientes_grupos`");
        Assert.False(ClientesRepository.Eliminar(indice));
        Assert.Equal(g2, ClientesRepository.Cargar_Cliente(indice)!.Grupos.Single());

        // A save that fails at its group links is undone whole and returns 0; a new client keeps 0.
        BaseDatos.Falla("INSERT ON `clientes_grupos`");
        cliente.Nombre = "Inés";
        var nuevo = new Cliente() { Apellido = "Pérez", Habilitado = true, Grupos = new[] { g1 } };
        // Both saves hit the trigger: the update returns 0 and its change of Nombre is rolled back
        // ("Ana" below), and the insert returns 0 without leaving a row, so one enabled client
        // remains.
        Assert.Equal((0, 0), (ClientesRepository.Guardar(cliente), ClientesRepository.Guardar(nuevo)));
        // The new client's Indice is not set by a save that was rolled back.
        Assert.Equal(0, nuevo.Indice);
        var guardado = ClientesRepository.Cargar_Cliente(indice)!;
        Assert.Equal(("Ana", g2), (guardado.Nombre, guardado.Grupos.Single()));
        Assert.Single(ClientesRepository.Cargar(0, true, ""));

        // The INSERT trigger does not block deletes, so the client and its links now go.
        ClientesRepository.Eliminar(indice);
        Assert.Null(ClientesRepository.Cargar_Cliente(indice));
        Assert.Empty(ClientesRepository.Cargar(g2, true, ""));
    }

    [Fact]
    public void Trabajos_por_cliente_y_entre_fechas_con_el_nombre_del_cliente()
    {
        BaseDatos.Nueva();
        var ana = ClientesRepository.Guardar(new Cliente() { Apellido = "Gómez", Nombre = "Ana" });
        var luis = ClientesRepository.Guardar(new Cliente() { Apellido = "Pérez", Nombre = "Luis" });
        // Indice_Estado and Valor are set only here, to check that they come back as saved.
        TrabajosRepository.Guardar(new Trabajo() { Indice_Cliente = ana, Fecha_Hora = new DateTime(2024, 3, 10, 10, 30, 0), Indice_Estado = 1, Valor = 150.5, Detalle = "poda" });
        TrabajosRepository.Guardar(new Trabajo() { Indice_Cliente = luis, Fecha_Hora = new DateTime(2024, 3, 20, 9, 0, 0), Detalle = "riego" });
        TrabajosRepository.Guardar(new Trabajo() { Indice_Cliente = ana, Fecha_Hora = new DateTime(2024, 4, 1, 18, 0, 0), Detalle = "corte" });

        // The same client's April work falls outside the March range and Luis's work is filtered
        // out by client.
        var de_ana = TrabajosRepository.Cargar(ana, new DateTime(2024, 3, 1), new DateTime(2024, 3, 31));
        Assert.Equal(new[] { "poda" }, de_ana.Select(t => t.Detalle));
        Assert.Equal(("Gómez, Ana", 1, 150.5), (de_ana[0]._Cliente_Nombre_Completo, de_ana[0].Indice_Estado, de_ana[0].Valor));

        // Newest first, and the "to" day counts whole.
        var todos = TrabajosRepository.Cargar(0, new DateTime(2024, 3, 10), new DateTime(2024, 4, 1));
        // "corte" at 18:00 on 1 April is included though the "to" date is midnight of that day,
        // and "poda" at 10:30 on the "from" day is included too.
        Assert.Equal(new[] { "corte", "riego", "poda" }, todos.Select(t => t.Detalle));

        var trabajo = TrabajosRepository.Cargar_Trabajo(todos[1].Indice)!;
        Assert.Equal(("Pérez, Luis", new DateTime(2024, 3, 20, 9, 0, 0)), (trabajo._Cliente_Nombre_Completo, trabajo.Fecha_Hora));

        trabajo.Detalle = "riego y abono";
        TrabajosRepository.Guardar(trabajo);
        Assert.Equal("riego y abono", TrabajosRepository.Cargar_Trabajo(trabajo.Indice)!.Detalle);

        TrabajosRepository.Eliminar(trabajo.Indice);
        Assert.Null(TrabajosRepository.Cargar_Trabajo(trabajo.Indice));
        // One of the three is deleted, so a range over the whole year finds two.
        Assert.Equal(2, TrabajosRepository.Cargar(0, new DateTime(2024, 1, 1), new DateTime(2024, 12, 31)).Length);

        // A save the database refuses is reported.
        BaseDatos.Falla("INSERT ON `trabajos`");
        Assert.False(TrabajosRepository.Guardar(new Trabajo() { Indice_Cliente = ana, Fecha_Hora = new DateTime(2024, 5, 1), Detalle = "perdido" }));
    }

    [Fact]
    public void Incrementar_sube_solo_el_contador_de_su_tipo()
    {
        BaseDatos.Nueva();

        using var conn = new SqliteConnection(DbContext.STR_CONEXION);
        conn.Open();
        // The versiones row with idx 1 holds one counter per type (grp, cli, tra); on a fresh base
        // "0,2,1" shows that each call adds one to its own column only.
        CVersion.Incrementar(conn, CVersion.TIPO.Clientes);
        CVersion.Incrementar(conn, CVersion.TIPO.Clientes);
        CVersion.Incrementar(conn, CVersion.TIPO.Trabajos);

        using var cmd = new SqliteCommand("SELECT `grp` || ',' || `cli` || ',' || `tra` FROM `versiones` WHERE `idx`=1", conn);
        Assert.Equal("0,2,1", cmd.ExecuteScalar());
    }

    [Fact]
    public void El_monitor_vuelve_a_leer_los_grupos_que_cambio_otro_usuario()
    {
        BaseDatos.Nueva();
        // Starts the version monitor; the finally block stops it so it does not outlive the test.
        CAlmacenamiento.Cargar();

        try
        {
            // Another program changes the shared file and raises the counter, as the program does.
            using (var conn = new SqliteConnection(DbContext.STR_CONEXION))
            {
                conn.Open();
                // The counter is raised in the same statement batch as the insert, which is what
                // the monitor watches for.
                using var cmd = new SqliteCommand("INSERT INTO `grupos` (`nom`) VALUES ('Otro usuario'); UPDATE `versiones` SET `grp`=`grp`+1 WHERE `idx`=1", conn);
                cmd.ExecuteNonQuery();
            }

            // Polls for up to 100 × 100 ms, 10 seconds; the fresh base has no groups, so an empty
            // list means the monitor has not reloaded yet.
            for (var i = 0; i < 100 && GruposRepository.Grupos.Length == 0; i++) Thread.Sleep(100);

            Assert.Equal(new[] { "Otro usuario" }, GruposRepository.Grupos.Select(grupo => grupo.Nombre));
        }
        finally
        {
            CVersion.Detener_Monitoreo();
        }
    }
}
