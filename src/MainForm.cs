/*
 * Main window that lists the stored groups and, for the chosen group, the clients that match the
 * filters, and opens the dialogs that add, edit or delete them. The static
 * Columnas_Listado_Clientes table drives both the ListView headers (Crear_Columnas_Clientes) and
 * each row's cells (Valor_Columna), matched by array index. Static Recargar_* methods reach the
 * single window through Instancia and run the refill on its thread. The add, edit and delete
 * handlers do not refill the lists themselves; refills come through Recargar_* or the filter
 * events.
 */
using MisClientes.App.Forms;
using MisClientes.App.Helpers;
using MisClientes.App.Models;
using MisClientes.App.Properties;

namespace MisClientes.App;

public partial class MainForm : Form
{
    #region Variables/Propiedades

    /// <summary>
    /// Set by the constructor and null until then; the static reload methods use it to find the
    /// window.
    /// </summary>
    public static MainForm? Instancia;

    /// <summary>
    /// One entry per client-list column, in the order of Valor_Columna. CConfig reads and writes
    /// their Visible flags before any window exists.
    /// </summary>
    public static ColumnaListadoClientes[] Columnas_Listado_Clientes =
    {
        new ColumnaListadoClientes() { Nombre = "Nombre completo", Ancho = 250, Visible = true },
        new ColumnaListadoClientes() { Nombre = "Sexo", Ancho = 90, Visible = false },
        new ColumnaListadoClientes() { Nombre = "Edad", Ancho = 50, Visible = false },
        new ColumnaListadoClientes() { Nombre = "Fecha de nacimiento", Ancho = 130, Visible = false },
        new ColumnaListadoClientes() { Nombre = "Documento", Ancho = 100, Visible = true },
        new ColumnaListadoClientes() { Nombre = "CUIT / CUIL", Ancho = 110, Visible = true },
        new ColumnaListadoClientes() { Nombre = "Dirección", Ancho = 200, Visible = false },
        new ColumnaListadoClientes() { Nombre = "Localidad", Ancho = 130, Visible = true },
        new ColumnaListadoClientes() { Nombre = "Código postal", Ancho = 100, Visible = false },
        new ColumnaListadoClientes() { Nombre = "Provincia", Ancho = 120, Visible = false },
        new ColumnaListadoClientes() { Nombre = "País", Ancho = 100, Visible = false },
        new ColumnaListadoClientes() { Nombre = "Teléfonos", Ancho = 200, Visible = true },
        new ColumnaListadoClientes() { Nombre = "Email", Ancho = 180, Visible = true },
        new ColumnaListadoClientes() { Nombre = "Web", Ancho = 150, Visible = false },
        new ColumnaListadoClientes() { Nombre = "Fecha de alta", Ancho = 100, Visible = false },
        new ColumnaListadoClientes() { Nombre = "Habilitado", Ancho = 80, Visible = false },
    };

    #endregion
    #region Recargas

    public static void Recargar_Grupos()
    {
        // Refilling the groups also refills the clients, because the refill ends by setting the
        // selected group.
        En_Ventana(form => form.Rellenar_Listado_Grupos());
    }

    public static void Recargar_Clientes()
    {
        En_Ventana(form => form.Rellenar_Listado_Clientes());
    }

    public static void Recargar_Trabajos()
    {
        En_Ventana(form =>
        {
            // ToArray takes a snapshot so the open-forms collection is not enumerated while each
            // Form_Trabajos window refills; any number of them, including none, is handled.
            foreach (var trabajos in Application.OpenForms.OfType<Form_Trabajos>().ToArray())
            {
                trabajos.Rellenar_Listado_Trabajos();
            }
        });
    }

    /// <summary>
    /// Runs the reload on the window's thread; the repositories and CVersion's timer call in from
    /// any thread, also before the window exists, and then nothing is done.
    /// </summary>
    private static void En_Ventana(Action<MainForm> accion)
    {
        var form = Instancia;

        // Control.Invoke throws when the handle is not created, so calls made before the window is
        // shown are dropped instead.
        if (form != null && form.IsHandleCreated)
        {
            // Invoke blocks the caller until the refill finishes on the window's thread.
            form.Invoke(new Action(() => accion(form)));
        }
    }

    #endregion
    #region Eventos

    public MainForm()
    {
        // Set before the handle exists, so En_Ventana still skips calls until the window is shown.
        Instancia = this;
        InitializeComponent();
        Icon = new Icon(new MemoryStream(Resources.clientes_48x48_16x16));
        Text = "Mis Clientes " + Program.VERSION;
        // Headers are built before Load, so rows added later line up with existing columns.
        Crear_Columnas_Clientes();
    }

    private void MainForm_Load(object sender, EventArgs e)
    {
        // Opening storage comes first; Verificar_Almacenamiento reads READY, which this call sets.
        CAlmacenamiento.Cargar();
        Verificar_Almacenamiento();
    }

    private void Listado_Grupos_SelectedIndexChanged(object sender, EventArgs e)
    {
        Rellenar_Listado_Clientes();
    }

    private void Txt_Buscar_TextChanged(object sender, EventArgs e)
    {
        Rellenar_Listado_Clientes();
    }

    private void Chk_Habilitados_CheckedChanged(object sender, EventArgs e)
    {
        Rellenar_Listado_Clientes();
    }

    private void Mnu_Trabajos_Click(object sender, EventArgs e)
    {
        // With no client selected, 0 is passed.
        Form_Trabajos.Mostrar(Cliente_Seleccionado()?.Indice ?? 0);
    }

    private void Mnu_Almacenamiento_Click(object sender, EventArgs e)
    {
        using (var form = new Form_Config_Database())
        {
            form.ShowDialog(this);
        }

        // Storage is checked again whatever the dialog did, so a bad location clears the lists and
        // reports at once.
        Verificar_Almacenamiento();
    }

    private void Mnu_Columnas_Click(object sender, EventArgs e)
    {
        using (var form = new Form_Config_Columnas_Clientes())
        {
            form.ShowDialog(this);
        }

        // MODIFICADO is a static flag the dialog sets; columns are rebuilt before rows so each
        // row's cell count matches the headers.
        if (Form_Config_Columnas_Clientes.MODIFICADO)
        {
            Crear_Columnas_Clientes();
            Rellenar_Listado_Clientes();
        }
    }

    private void Mnu_Acerca_Click(object sender, EventArgs e)
    {
        using (var form = new Form_About())
        {
            form.ShowDialog(this);
        }
    }

    private void Mnu_Salir_Click(object sender, EventArgs e)
    {
        Close();
    }

    private void Btn_Grupo_Agregar_Click(object sender, EventArgs e)
    {
        using (var form = new Form_Grupo_Guardar(new Grupo()))
        {
            form.ShowDialog(this);
        }
    }

    private void Btn_Grupo_Modificar_Click(object sender, EventArgs e)
    {
        // Index 0 is the "all groups" entry, which has no stored record to edit.
        if (Listado_Grupos.SelectedItem is Grupo seleccionado && seleccionado.Indice != 0)
        {
            // Loads the stored record by index; if none comes back, no dialog opens.
            var grupo = GruposRepository.Cargar_Grupo(seleccionado.Indice);

            if (grupo != null)
            {
                using (var form = new Form_Grupo_Guardar(grupo))
                {
                    form.ShowDialog(this);
                }
            }
        }
    }

    private void Btn_Grupo_Eliminar_Click(object sender, EventArgs e)
    {
        // "( TODOS LOS GRUPOS )" is not a stored group and is never deleted.
        if (Listado_Grupos.SelectedItem is Grupo grupo && grupo.Indice != 0)
        {
            if (MessageBox.Show("Eliminar el grupo seleccionado ?", "ADVERTENCIA", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                // A failed delete only shows an error; the list is left as it was.
                if (!GruposRepository.Eliminar(grupo.Indice)) VariosHelper.ERROR("No se pudo eliminar el grupo");
            }
        }
    }

    private void Btn_Cliente_Agregar_Click(object sender, EventArgs e)
    {
        // New clients start enabled with today's date as their start date.
        using (var form = new Form_Cliente_Guardar(new Cliente() { Habilitado = true, Fecha_Alta = DateTime.Today }))
        {
            form.ShowDialog(this);
        }
    }

    private void Btn_Cliente_Modificar_Click(object sender, EventArgs e)
    {
        Modificar_Cliente();
    }

    private void Listado_Clientes_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        Modificar_Cliente();
    }

    private void Btn_Cliente_Eliminar_Click(object sender, EventArgs e)
    {
        var cliente = Cliente_Seleccionado();

        if (cliente != null)
        {
            if (MessageBox.Show("Eliminar el cliente seleccionado ?", "ADVERTENCIA", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                if (!ClientesRepository.Eliminar(cliente.Indice)) VariosHelper.ERROR("No se pudo eliminar el cliente");
            }
        }
    }

    #endregion
    #region Métodos

    /// <summary>
    /// Shows the error when the database did not open; the lists stay empty until it does.
    /// </summary>
    private void Verificar_Almacenamiento()
    {
        if (!CAlmacenamiento.READY)
        {
            Listado_Grupos.Items.Clear();
            Listado_Clientes.Items.Clear();
            VariosHelper.ERROR("No se pudo abrir la base de datos " + DbContext.ARCHIVO_DB + ".\r\nVerifique su ubicación en Almacenamiento.");
        }
    }

    private void Rellenar_Listado_Grupos()
    {
        // The chosen group stays chosen while it still exists; else the list falls back to
        // every group.
        var indice = (Listado_Grupos.SelectedItem as Grupo)?.Indice ?? 0;
        // Position 0 is the "all groups" entry, so an unmatched index falls back to it.
        var seleccion = 0;

        Listado_Grupos.BeginUpdate();
        Listado_Grupos.Items.Clear();
        Listado_Grupos.Items.Add(GruposRepository.TODOS_LOS_GRUPOS);

        foreach (var grupo in GruposRepository.Grupos)
        {
            // Items.Count before the Add is the position the group is about to take; with the "all
            // groups" entry and two groups already added, the next group lands at 3.
            if (grupo.Indice == indice) seleccion = Listado_Grupos.Items.Count;
            Listado_Grupos.Items.Add(grupo);
        }

        Listado_Grupos.EndUpdate();
        // Choosing the group lists its clients.
        Listado_Grupos.SelectedIndex = seleccion;
    }

    private void Crear_Columnas_Clientes()
    {
        Listado_Clientes.Columns.Clear();

        foreach (var columna in Columnas_Listado_Clientes)
        {
            // Hidden columns are skipped, so ListView column positions can differ from array
            // positions.
            if (columna.Visible) Listado_Clientes.Columns.Add(columna.Nombre, columna.Ancho);
        }
    }

    private void Rellenar_Listado_Clientes()
    {
        // 0 when nothing is selected, the same index as the "all groups" entry.
        var grupo = (Listado_Grupos.SelectedItem as Grupo)?.Indice ?? 0;

        Listado_Clientes.BeginUpdate();
        Listado_Clientes.Items.Clear();

        // Filters by group, by the enabled-only checkbox and by the search text with outer spaces
        // removed.
        foreach (var cliente in ClientesRepository.Cargar(grupo, Chk_Habilitados.Checked, Txt_Buscar.Text.Trim()))
        {
            ListViewItem? item = null;

            // Walks every definition, visible or not, so i stays equal to the case number in
            // Valor_Columna; the first visible column becomes the item text and the rest become
            // sub-items, in the same order the headers were added.
            for (var i = 0; i < Columnas_Listado_Clientes.Length; i++)
            {
                if (!Columnas_Listado_Clientes[i].Visible) continue;

                // The Cliente is kept in Tag so Cliente_Seleccionado can get it back from the row.
                if (item == null) item = new ListViewItem(Valor_Columna(cliente, i)) { Tag = cliente };
                else item.SubItems.Add(Valor_Columna(cliente, i));
            }

            // item stays null only when no column is visible; then no rows are listed.
            if (item != null) Listado_Clientes.Items.Add(item);
        }

        Listado_Clientes.EndUpdate();
    }

    private static string Valor_Columna(Cliente cliente, int columna)
    {
        switch (columna)
        {
            case 0: return cliente.Nombre_Completo;
            case 1: return SexosRepository.Nombre_segun_Indice(cliente.Indice_Sexo);
            // A birth year of 1000 or earlier counts as unset, so the age cell is blank rather
            // than a meaningless number.
            case 2: return cliente.Fecha_Nac.Year > 1000 ? cliente.Edad.ToString() : string.Empty;
            case 3: return VariosHelper.Fecha_a_String(cliente.Fecha_Nac);
            case 4: return cliente.Documento;
            case 5: return cliente.CUIT_CUIL;
            case 6: return cliente.Direccion;
            case 7: return cliente.Localidad;
            case 8: return cliente.CodPostal;
            case 9: return cliente.Provincia;
            case 10: return cliente.Pais;
            case 11: return cliente.Telefonos;
            case 12: return cliente.Email;
            case 13: return cliente.Web;
            case 14: return VariosHelper.Fecha_a_String(cliente.Fecha_Alta);
            // Catches index 15 and any higher index.
            default: return VariosHelper.Si_No(cliente.Habilitado);
        }
    }

    private Cliente? Cliente_Seleccionado()
    {
        // Only the first selected row is used; its Tag is cast back to the Cliente set while
        // filling.
        return Listado_Clientes.SelectedItems.Count > 0 ? (Cliente)Listado_Clientes.SelectedItems[0].Tag : null;
    }

    private void Modificar_Cliente()
    {
        var seleccionado = Cliente_Seleccionado();
        // Reloads the client by index; if it no longer exists, cliente is null and no dialog
        // opens.
        var cliente = seleccionado == null ? null : ClientesRepository.Cargar_Cliente(seleccionado.Indice);

        if (cliente != null)
        {
            using (var form = new Form_Cliente_Guardar(cliente))
            {
                form.ShowDialog(this);
            }
        }
    }

    #endregion
}
