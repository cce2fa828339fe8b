/*
 * Edits where the data file is stored: either the local folder or a custom path. Aceptar writes
 * the choice into CConfig, saves it and reloads storage.
 */
namespace MisClientes.App.Forms {

    public partial class Form_Config_Database : Form {

        public Form_Config_Database() {

            InitializeComponent();
            if(CConfig.DB_Local)
                Rbn_Ruta_Local.Checked = true;
            else
                Rbn_Ruta_Personalizada.Checked = true;
            Txt_Ruta.Text = CConfig.DB_Path;
        }

        private void Btn_Sel_Ruta_Click(object sender, EventArgs e) {

            using(FolderBrowserDialog FBD = new FolderBrowserDialog()) {

                // The folder picker opens on the path already typed in the box.
                FBD.SelectedPath = Txt_Ruta.Text;

                if(FBD.ShowDialog(this) == DialogResult.OK)
                    Txt_Ruta.Text = FBD.SelectedPath;
            }
        }

        private void Btn_Guardar_Click(object sender, EventArgs e) {

            CConfig.DB_Local = Rbn_Ruta_Local.Checked;
            // Surrounding spaces are trimmed before the path is stored.
            CConfig.DB_Path = Txt_Ruta.Text.Trim();
            // The new location is saved before storage is reloaded, so the reload reads the new
            // settings.
            CConfig.Guardar();
            CAlmacenamiento.Cargar();
            this.Close();
        }

        private void Btn_Cancelar_Click(object sender, EventArgs e) {

            this.Close();
        }
    }
}
