/*
 * Dialog that creates or edits one client. The constructor copies the Cliente's fields into the
 * controls and fills the sex combo and the checked group list from their repositories. Aceptar
 * validates the input, writes the trimmed values back into the same Cliente object and saves it
 * with ClientesRepository.Guardar, closing only when the save succeeds. Cancelar closes without
 * writing anything to the object.
 */
using MisClientes.App.Helpers;
using MisClientes.App.Models;
using MisClientes.App.Properties;

namespace MisClientes.App.Forms;

public partial class Form_Cliente_Guardar : Form
{
    #region Variables/Propiedades

    private readonly Cliente Cliente;

    #endregion
    #region Eventos

    /// <summary>
    /// A new client (Indice 0) or one read with ClientesRepository.Cargar_Cliente.
    /// </summary>
    public Form_Cliente_Guardar(Cliente cliente)
    {
        Cliente = cliente;
        InitializeComponent();
        Icon = new Icon(new MemoryStream(Resources.clientes_48x48_16x16));

        Chk_Habilitado.Checked = cliente.Habilitado;
        // A year of 1000 or less counts as no date, so a new client starts with today.
        Txt_Fecha_Alta.Value = cliente.Fecha_Alta.Year > 1000 ? cliente.Fecha_Alta : DateTime.Today;
        Txt_Apellido.Text = cliente.Apellido;
        Txt_Nombre.Text = cliente.Nombre;
        Cmb_Sexo.Items.AddRange(SexosRepository.Sexos);
        // FindIndex returns -1 when no sex has that Indice, which leaves the combo with no
        // selection.
        Cmb_Sexo.SelectedIndex = Array.FindIndex(SexosRepository.Sexos, sexo => sexo.Indice == cliente.Indice_Sexo);
        // An unchecked birth date is stored as SIN_FECHA.
        Txt_Fecha_Nac.Checked = cliente.Fecha_Nac.Year > 1000;
        // The value is set only when the date is checked; otherwise the picker keeps its default
        // value.
        if (Txt_Fecha_Nac.Checked) Txt_Fecha_Nac.Value = cliente.Fecha_Nac;
        Txt_Documento.Text = cliente.Documento;
        Txt_CUIT_CUIL.Text = cliente.CUIT_CUIL;
        Txt_Direccion.Text = cliente.Direccion;
        Txt_Localidad.Text = cliente.Localidad;
        Txt_CodPostal.Text = cliente.CodPostal;
        Txt_Provincia.Text = cliente.Provincia;
        Txt_Pais.Text = cliente.Pais;
        Txt_Tel1.Text = cliente.Tel1;
        Txt_Tel2.Text = cliente.Tel2;
        Txt_Tel3.Text = cliente.Tel3;
        Txt_Email.Text = cliente.Email;
        Txt_Web.Text = cliente.Web;
        Txt_Info.Text = cliente.Info;

        foreach (var grupo in GruposRepository.Grupos)
        {
            // Each group is added, checked when its Indice is in cliente.Grupos: Grupos {2,5}
            // checks the groups with Indice 2 and 5.
            Listado_Grupos.Items.Add(grupo, Array.IndexOf(cliente.Grupos, grupo.Indice) >= 0);
        }
    }

    private void Btn_Guardar_Click(object sender, EventArgs e)
    {
        // At least one of the two names must be non-blank after trimming, so "  " counts as empty.
        if (Txt_Apellido.Text.Trim().Length == 0 && Txt_Nombre.Text.Trim().Length == 0)
        {
            VariosHelper.ERROR("Ingrese el APELLIDO o el NOMBRE del cliente");
            return;
        }

        Cliente.Habilitado = Chk_Habilitado.Checked;
        // .Date drops the time part the picker may carry.
        Cliente.Fecha_Alta = Txt_Fecha_Alta.Value.Date;
        Cliente.Apellido = Txt_Apellido.Text.Trim();
        Cliente.Nombre = Txt_Nombre.Text.Trim();
        // With no selection the sex index is stored as 0.
        Cliente.Indice_Sexo = (Cmb_Sexo.SelectedItem as Sexo)?.Indice ?? 0;
        Cliente.Fecha_Nac = Txt_Fecha_Nac.Checked ? Txt_Fecha_Nac.Value.Date : VariosHelper.SIN_FECHA;
        Cliente.Documento = Txt_Documento.Text.Trim();
        Cliente.CUIT_CUIL = Txt_CUIT_CUIL.Text.Trim();
        Cliente.Direccion = Txt_Direccion.Text.Trim();
        Cliente.Localidad = Txt_Localidad.Text.Trim();
        Cliente.CodPostal = Txt_CodPostal.Text.Trim();
        Cliente.Provincia = Txt_Provincia.Text.Trim();
        Cliente.Pais = Txt_Pais.Text.Trim();
        Cliente.Tel1 = Txt_Tel1.Text.Trim();
        Cliente.Tel2 = Txt_Tel2.Text.Trim();
        Cliente.Tel3 = Txt_Tel3.Text.Trim();
        Cliente.Email = Txt_Email.Text.Trim();
        Cliente.Web = Txt_Web.Text.Trim();
        // Info is kept untrimmed because it is multiline free text.
        Cliente.Info = Txt_Info.Text;
        // Rebuilt from the checked items in list order, which replaces the previous group list.
        Cliente.Grupos = Listado_Grupos.CheckedItems.Cast<Grupo>().Select(grupo => grupo.Indice).ToArray();

        // A return of 0 means the save failed; the dialog stays open, and the Cliente object
        // already holds the edited values.
        if (ClientesRepository.Guardar(Cliente) == 0)
        {
            VariosHelper.ERROR("No se pudo guardar el cliente");
            return;
        }

        Close();
    }

    private void Btn_Cancelar_Click(object sender, EventArgs e)
    {
        Close();
    }

    #endregion
}
