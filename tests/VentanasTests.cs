/*
 * Drives the program's windows as a user would: Control reads a private control field by name
 * through reflection, and Click calls a private button handler with the form as sender. One test
 * runs the built program as a separate mono process in a copy of the test output folder and waits
 * for it to create its files. The others fill a dialog, run its Guardar handler, and check what
 * reached the settings file, the database or the static flags RECARGAR and MODIFICADO.
 */
using System.Diagnostics;
using System.Reflection;
using MisClientes.App.Forms;
using MisClientes.App.Helpers;

namespace MisClientes.App.Tests;

/// <summary>
/// The dialogs as the user fills them: their controls are set and their button handlers run,
/// on the success paths only (a refusal opens a message box that nobody answers here).
/// These need an X display (xvfb-run).
/// </summary>
[Collection("BaseDatos")]
public class VentanasTests
{
    private static T Control<T>(Form form, string nombre)
    {
        // A misspelled name gives a null field, and GetValue on it throws a
        // NullReferenceException.
        return (T)form.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance)!.GetValue(form);
    }

    private static void Click(Form form, string manejador)
    {
        // The handler is called with the usual (sender, EventArgs) pair, the form as sender.
        form.GetType().GetMethod(manejador, BindingFlags.NonPublic | BindingFlags.Instance)!.Invoke(form, new object[] { form, EventArgs.Empty });
    }

    [Fact]
    public void El_programa_arranca_y_crea_su_configuracion_y_su_base_junto_al_exe()
    {
        var carpeta = Path.Combine(Path.GetTempPath(), "mis_clientes_exe_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(carpeta);
        // Everything in the test output is copied so that the files the program writes beside its
        // exe land in a folder of this test's own.
        foreach (var archivo in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory))
        {
            File.Copy(archivo, Path.Combine(carpeta, Path.GetFileName(archivo)));
        }

        using var programa = Process.Start(new ProcessStartInfo("mono", "MisClientes.App.exe") { WorkingDirectory = carpeta, UseShellExecute = false })!;
        try
        {
            var db = Path.Combine(carpeta, "mis_clientes.db");
            // Waits up to 300 × 100 ms, 30 seconds, for the base to appear, stopping early if the
            // process exits; the extra second lets an exit that follows right after show in
            // HasExited.
            for (var i = 0; i < 300 && !File.Exists(db) && !programa.HasExited; i++) Thread.Sleep(100);
            Thread.Sleep(1000);

            Assert.False(programa.HasExited);
            Assert.True(File.Exists(db));
            Assert.Contains("db_local=1", File.ReadAllText(Path.Combine(carpeta, "mis_clientes.conf")));
        }
        finally
        {
            // Kill runs only on a process still running; one that exited needs nothing.
            if (!programa.HasExited) programa.Kill();
        }
    }

    [Fact]
    public void Almacenamiento_en_otra_carpeta_guarda_la_configuracion_y_abre_la_base_alli()
    {
        BaseDatos.Configuracion_Nueva();
        var carpeta = Path.Combine(Path.GetTempPath(), "mis_clientes_red_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(carpeta);

        using (var form = new Form_Config_Database())
        {
            // The custom-folder option makes the typed path the database folder.
            Control<RadioButton>(form, "Rbn_Ruta_Personalizada").Checked = true;
            Control<TextBox>(form, "Txt_Ruta").Text = carpeta;
            Click(form, "Btn_Guardar_Click");
        }
        // The dialog has opened the storage, so the version monitor is stopped before the next
        // test.
        CVersion.Detener_Monitoreo();

        Assert.True(CAlmacenamiento.READY);
        Assert.True(File.Exists(Path.Combine(carpeta, "mis_clientes.db")));
        // Lines are separated by "\r\n", and db_path follows db_local directly.
        Assert.Contains("db_local=0\r\ndb_path=" + carpeta, File.ReadAllText(CConfig.RUTA_CONFIG));
    }

    [Fact]
    public void Columnas_elegidas_quedan_visibles_y_guardadas()
    {
        BaseDatos.Configuracion_Nueva();
        var columna = MainForm.Columnas_Listado_Clientes[1];
        var visible = columna.Visible;

        try
        {
            using (var form = new Form_Config_Columnas_Clientes())
            {
                // Item 1 of the list stands for column 1 of MainForm.Columnas_Listado_Clientes.
                Control<CheckedListBox>(form, "Listado_Columnas").SetItemChecked(1, !visible);
                Click(form, "Btn_Guardar_Click");
            }

            Assert.True(Form_Config_Columnas_Clientes.MODIFICADO);
            Assert.Equal(!visible, columna.Visible);
            var linea = File.ReadAllLines(CConfig.RUTA_CONFIG).Single(l => l.StartsWith("col_clientes="));
            // The character just after "col_clientes=" is column 0, so the one at length + 1 is
            // column 1: '0' if it was visible and is now hidden.
            Assert.Equal(visible ? '0' : '1', linea["col_clientes=".Length + 1]);
        }
        finally
        {
            // The columns are static, so column 1 is put back for the other tests.
            columna.Visible = visible;
        }
    }

    [Fact]
    public void Trabajo_nuevo_se_guarda_con_su_estado_valor_y_detalle()
    {
        BaseDatos.Nueva();
        var cliente = ClientesRepository.Guardar(new Cliente() { Apellido = "Gómez", Nombre = "Ana" });

        using (var form = new Form_Trabajo_Guardar(cliente))
        {
            // RECARGAR starts false when the dialog opens and is set by a successful save.
            Assert.False(Form_Trabajo_Guardar.RECARGAR);
            Assert.Equal("Gómez, Ana", Control<TextBox>(form, "Txt_Cliente").Text);
            Control<DateTimePicker>(form, "Txt_Fecha_Hora").Value = new DateTime(2024, 5, 2, 14, 45, 0);
            // Item 3 of the combo is the state TrabajoEstadosRepository names "Cuota".
            Control<ComboBox>(form, "Cmb_Estado").SelectedIndex = 3;
            // Typed with a decimal comma, the value is stored as 1250.5.
            Control<TextBox>(form, "Txt_Valor").Text = "1250,5";
            Control<TextBox>(form, "Txt_Detalle").Text = "instalación";
            Click(form, "Btn_Guardar_Click");
        }

        Assert.True(Form_Trabajo_Guardar.RECARGAR);
        // From and to are the same day; the "to" day counts whole, so 14:45 is found.
        var trabajo = TrabajosRepository.Cargar(cliente, new DateTime(2024, 5, 2), new DateTime(2024, 5, 2)).Single();
        Assert.Equal((new DateTime(2024, 5, 2, 14, 45, 0), "Cuota", 1250.5, "instalación"),
            (trabajo.Fecha_Hora, TrabajoEstadosRepository.Nombre_segun_Indice(trabajo.Indice_Estado), trabajo.Valor, trabajo.Detalle));

        // Changing it keeps its row; the empty state is state 0.
        using (var form = new Form_Trabajo_Guardar(trabajo))
        {
            // On reopening, the value shows with two decimals and a dot.
            Assert.Equal("1250.50", Control<TextBox>(form, "Txt_Valor").Text);
            // Item 0 is the empty state, saved as Indice_Estado 0.
            Control<ComboBox>(form, "Cmb_Estado").SelectedIndex = 0;
            Click(form, "Btn_Guardar_Click");
        }
        Assert.Equal(0, TrabajosRepository.Cargar_Trabajo(trabajo.Indice)!.Indice_Estado);
    }

    [Fact]
    public void Cliente_nuevo_se_guarda_con_sus_grupos_y_sin_fecha_de_nacimiento()
    {
        BaseDatos.Nueva();
        GruposRepository.Guardar(new Grupo() { Nombre = "Amigos" });
        GruposRepository.Guardar(new Grupo() { Nombre = "Vecinos" });

        using (var form = new Form_Cliente_Guardar(new Cliente() { Habilitado = true, Fecha_Alta = DateTime.Today }))
        {
            // The spaces around the surname are trimmed, so the full name reads "Gómez, Ana".
            Control<TextBox>(form, "Txt_Apellido").Text = " Gómez ";
            Control<TextBox>(form, "Txt_Nombre").Text = "Ana";
            Control<ComboBox>(form, "Cmb_Sexo").SelectedIndex = 2;
            Control<TextBox>(form, "Txt_Tel1").Text = "4444-5555";
            // Item 1 is the second group saved, "Vecinos", which is why the client is looked for
            // under Vecinos below.
            Control<CheckedListBox>(form, "Listado_Grupos").SetItemChecked(1, true);
            Click(form, "Btn_Guardar_Click");
        }

        var vecinos = GruposRepository.Grupos.Single(grupo => grupo.Nombre == "Vecinos").Indice;
        var cliente = ClientesRepository.Cargar(vecinos, true, "").Single();
        Assert.Equal(("Gómez, Ana", 2, "4444-5555", DateTime.Today), (cliente.Nombre_Completo, cliente.Indice_Sexo, cliente.Tel1, cliente.Fecha_Alta));
        // A birth date left untouched is stored as VariosHelper.SIN_FECHA.
        Assert.Equal(VariosHelper.SIN_FECHA, cliente.Fecha_Nac);
    }

    [Fact]
    public void Grupo_renombrado_desde_su_dialogo()
    {
        BaseDatos.Nueva();
        GruposRepository.Guardar(new Grupo() { Nombre = "Amigos" });

        // Only the case of its own name changes: that is not a duplicate.
        using (var form = new Form_Grupo_Guardar(GruposRepository.Cargar_Grupo(GruposRepository.Grupos[0].Indice)!))
        {
            // Changing only the case of the group's own name passes the duplicate check and
            // renames it.
            Control<TextBox>(form, "Txt_Nombre").Text = "AMIGOS";
            Click(form, "Btn_Guardar_Click");
        }

        Assert.Equal(new[] { "AMIGOS" }, GruposRepository.Grupos.Select(grupo => grupo.Nombre));
    }
}
