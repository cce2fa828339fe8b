using MisClientes.App.Helpers;
using MisClientes.App.Models;
using MisClientes.App.Repositories;

namespace MisClientes.App.Forms;

public partial class Form_Seleccionar_Cliente : Form
{
    #region Variables/Propiedades

    public static Cliente? RESULTADO;
    private Cliente[]? Clientes;

    #endregion
    #region Eventos

    public Form_Seleccionar_Cliente()
    {
        // RESULTADO is static and outlives every instance, so it is cleared here; otherwise a
        // cancelled dialog would hand back the previous pick.
        RESULTADO = null;
        InitializeComponent();
    }

    private void Form_Seleccionar_Cliente_Shown(object sender, EventArgs e)
    {
        // The first load happens here, since neither search handler fires while
        // InitializeComponent sets the initial values.
        Rellenar_Listado_Clientes();
    }

    private void Txt_Buscar_TextChanged(object sender, EventArgs e)
    {
        // Every keystroke reloads from the database.
        Rellenar_Listado_Clientes();
    }

    private void Chk_Habilitados_CheckedChanged(object sender, EventArgs e)
    {
        Rellenar_Listado_Clientes();
    }
    #endregion

    #region Métodos

    private void Rellenar_Listado_Clientes()
    {
        // temporalmente suspende actualizaciones
        Listado_Clientes.BeginUpdate();
        // limpia el listado
        Listado_Clientes.Items.Clear();
        // define la búsqueda a realizar
        string Buscar = Txt_Buscar.Text.Trim();
        // carga los clientes desde la BD
        Clientes = ClientesRepository.Cargar(0, Chk_Habilitados.Checked, Buscar);
        // recorre la lista de clientes
        ListViewItem item;
        foreach (var Cliente in Clientes)
        {
            // crear elemento
            item = new ListViewItem(Cliente.Nombre_Completo) { Tag = Cliente };
            // agrego subelementos
            item.SubItems.Add(Cliente.Documento);
            item.SubItems.Add(Cliente.CUIT_CUIL);
            item.SubItems.Add(VariosHelper.Si_No(Cliente.Habilitado));
            // agrega elemento al listado
            Listado_Clientes.Items.Add(item);
        }
        // selecciona el primer elemento
        if (Listado_Clientes.Items.Count > 0)
        {
            // Preselecting the first row lets Enter, the AcceptButton, choose it immediately.
            Listado_Clientes.Items[0].Selected = true;
        }
        // reanuda actualizaciones
        Listado_Clientes.EndUpdate();
    }

    private void Btn_Aceptar_Click(object sender, EventArgs e)
    {
        Seleccionar();
    }

    private void Listado_Clientes_MouseDoubleClick(object sender, MouseEventArgs e)
    {
        Seleccionar();
    }

    private void Seleccionar()
    {
        // With no row selected, the dialog stays open.
        if (Listado_Clientes.SelectedItems.Count > 0)
        {
            // Tag holds the Cliente attached when the row was built.
            RESULTADO = (Cliente)Listado_Clientes.SelectedItems[0].Tag;
            // cierra el formulario, quien lo llamó
            // luego verifica el resultado
            Close();
        }
    }

    private void Btn_Cancelar_Click(object sender, EventArgs e)
    {
        // cierra el formulario y se marca
        // un resultado como Cancel
        Close();
    }
    #endregion
}
