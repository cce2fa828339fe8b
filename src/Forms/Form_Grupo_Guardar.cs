/*
 * A dialog that names a new group or renames an existing one, then saves it through
 * GruposRepository. It edits the Grupo passed in directly: the name is checked, written to that
 * object and saved, and the dialog closes only when the save succeeds.
 */
using MisClientes.App.Helpers;
using MisClientes.App.Models;
using MisClientes.App.Properties;

namespace MisClientes.App.Forms;

public partial class Form_Grupo_Guardar : Form
{
    #region Variables/Propiedades

    private readonly Grupo Grupo;

    #endregion
    #region Eventos

    /// <summary>
    /// A new group (Indice 0) or the one to rename.
    /// </summary>
    public Form_Grupo_Guardar(Grupo grupo)
    {
        Grupo = grupo;
        InitializeComponent();
        Icon = new Icon(new MemoryStream(Resources.bloques_48x48_16x16));
        Txt_Nombre.Text = grupo.Nombre;
    }

    private void Btn_Guardar_Click(object sender, EventArgs e)
    {
        // Trimming makes a name of only spaces count as empty, and the trimmed text is what gets
        // stored.
        var nombre = Txt_Nombre.Text.Trim();

        if (nombre.Length == 0)
        {
            VariosHelper.ERROR("Ingrese el nombre del grupo");
        }
        // The group being renamed may keep its own name.
        else if (string.Compare(nombre, Grupo.Nombre, true) != 0 && GruposRepository.Existe(nombre))
        {
            // The comparison ignores case, so a change only in case, such as "ventas" to "Ventas",
            // skips the Existe lookup.
            VariosHelper.ERROR("Ya existe un grupo con ese nombre");
        }
        else
        {
            Grupo.Nombre = nombre;

            // On failure the dialog stays open so the user can retry, but Grupo.Nombre already
            // holds the new name.
            if (GruposRepository.Guardar(Grupo)) Close();
            else VariosHelper.ERROR("No se pudo guardar el grupo");
        }
    }

    private void Btn_Cancelar_Click(object sender, EventArgs e)
    {
        Close();
    }

    #endregion
}
