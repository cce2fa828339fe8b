/*
 * Shows the about dialog. The designer builds the labels, links and close button, and the
 * constructor then replaces the window title with the program name plus Program.VERSION. Each link
 * passes a fixed mailto or web address to VariosHelper.OpenURL, and the close button closes the
 * form.
 */
namespace MisClientes.App.Forms
{
    using System.Windows.Forms;

    using MisClientes.App.Helpers;

    public partial class Form_About : Form
    {
        //-------------------------------------------------
        #region CONSTRUCTOR
        public Form_About()
        {
            InitializeComponent();

            // This must run after InitializeComponent, which sets its own title, so this text
            // wins.
            this.Text = "Mis Clientes " + Program.VERSION;
        }
        #endregion
        //-------------------------------------------------
        #region FUNCIONES DE EVENTOS
        private void Btn_Cerrar_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void linkLabel_Email_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            VariosHelper.OpenURL("mailto:contacto@autora.example");
        }

        private void linkLabel_Web_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            VariosHelper.OpenURL("https://www.autora.example");
        }
        #endregion
        //-------------------------------------------------
    }
}
