/*
 * A dialog that edits a job's client, date and time, state, value and detail, then saves it
 * through TrabajosRepository. The int constructor builds a new Trabajo and passes it to the
 * Trabajo constructor, which fills the controls. Choosing a client opens Form_Seleccionar_Cliente
 * and reads its static RESULTADO once that dialog is closed. On save the client and value are
 * checked, the controls are copied into the job, and RECARGAR is set only after a successful save.
 */
using MisClientes.App.Helpers;
using MisClientes.App.Models;
using MisClientes.App.Properties;

namespace MisClientes.App.Forms;

public partial class Form_Trabajo_Guardar : Form
{
    #region Variables/Propiedades

    /// <summary>
    /// False when the dialog opens, true once the job was saved; the jobs window reads it after
    /// the dialog closes.
    /// </summary>
    public static bool RECARGAR;
    private readonly Trabajo Trabajo;
    // The chosen client is kept apart, so a cancelled dialog leaves the job untouched.
    private int Indice_Cliente;

    #endregion
    #region Eventos

    /// <summary>
    /// A new job for that client (0: none chosen yet), dated now.
    /// </summary>
    public Form_Trabajo_Guardar(int indice_cliente) : this(new Trabajo()
    {
        Indice_Cliente = indice_cliente,
        Fecha_Hora = DateTime.Now,
        _Cliente_Nombre_Completo = ClientesRepository.Nombre_Completo_segun_Indice(indice_cliente),
    })
    {
    }

    public Form_Trabajo_Guardar(Trabajo trabajo)
    {
        // RECARGAR is static and shared by every instance, so it is reset each time the dialog
        // opens; a save in an earlier dialog then cannot cause a reload.
        RECARGAR = false;
        Trabajo = trabajo;
        Indice_Cliente = trabajo.Indice_Cliente;
        InitializeComponent();
        Icon = new Icon(new MemoryStream(Resources.maletin_48x48_16x16));
        Txt_Cliente.Text = trabajo._Cliente_Nombre_Completo;
        Txt_Fecha_Hora.Value = trabajo.Fecha_Hora;
        // The first, empty entry is "no state" (Indice_Estado 0).
        Cmb_Estado.Items.Add(string.Empty);
        Cmb_Estado.Items.AddRange(TrabajoEstadosRepository.Estados);
        // FindIndex returns -1 when no state matches, and adding 1 then selects the empty entry. A
        // match at position 2 of Estados selects item 3, because the empty entry shifts every
        // state by one.
        Cmb_Estado.SelectedIndex = Array.FindIndex(TrabajoEstadosRepository.Estados, estado => estado.Indice == trabajo.Indice_Estado) + 1;
        Txt_Valor.Text = VariosHelper.Double_a_String(trabajo.Valor);
        Txt_Detalle.Text = trabajo.Detalle;
    }

    private void Btn_Sel_Cliente_Click(object sender, EventArgs e)
    {
        using (var form = new Form_Seleccionar_Cliente())
        {
            form.ShowDialog(this);
        }

        // When RESULTADO is null, the client chosen earlier and its text stay as they were.
        if (Form_Seleccionar_Cliente.RESULTADO != null)
        {
            Txt_Cliente.Text = Form_Seleccionar_Cliente.RESULTADO.Nombre_Completo;
            Indice_Cliente = Form_Seleccionar_Cliente.RESULTADO.Indice;
        }
    }

    private void Btn_Guardar_Click(object sender, EventArgs e)
    {
        // The text is parsed before the checks, and a NaN result is rejected below as an invalid
        // value.
        var valor = VariosHelper.String_a_Double(Txt_Valor.Text.Trim());

        if (Indice_Cliente == 0)
        {
            VariosHelper.ERROR("Seleccione el cliente");
        }
        else if (double.IsNaN(valor))
        {
            VariosHelper.ERROR("Verifique el VALOR");
        }
        else
        {
            Trabajo.Indice_Cliente = Indice_Cliente;
            Trabajo.Fecha_Hora = Txt_Fecha_Hora.Value;
            // The empty first entry is a string and not a TrabajoEstado, so the cast gives null
            // and the state is stored as 0.
            Trabajo.Indice_Estado = (Cmb_Estado.SelectedItem as TrabajoEstado)?.Indice ?? 0;
            Trabajo.Valor = valor;
            Trabajo.Detalle = Txt_Detalle.Text;

            // If the save fails, the job already holds the new values, RECARGAR stays false and
            // the dialog stays open.
            if (!TrabajosRepository.Guardar(Trabajo))
            {
                VariosHelper.ERROR("No se pudo guardar el trabajo");
                return;
            }

            RECARGAR = true;
            Close();
        }
    }

    private void Btn_Cancelar_Click(object sender, EventArgs e)
    {
        Close();
    }

    #endregion
}
