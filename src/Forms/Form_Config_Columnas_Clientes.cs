/*
 * Shows every column of the client list as a checkbox that starts out as that column's current
 * visibility. On Aceptar it copies the ticks back onto the same column objects, saves the config
 * and closes; Cancelar closes without changing anything.
 */
using MisClientes.App.Models;

namespace MisClientes.App.Forms {

    public partial class Form_Config_Columnas_Clientes : Form {

        /// <summary>
        /// Static flag that is reset to false each time the form is built and set only when a
        /// column's visibility really changes.
        /// </summary>
        public static bool MODIFICADO;

        public Form_Config_Columnas_Clientes() {

            MODIFICADO = false;
            InitializeComponent();
            foreach(ColumnaListadoClientes Columna in MainForm.Columnas_Listado_Clientes) {

                Listado_Columnas.Items.Add(Columna.Nombre, Columna.Visible);
            }
        }

        private void Btn_Guardar_Click(object sender, EventArgs e) {

            int i = 0;
            bool visible;
            // The index i works only because the list items were added in this same order.
            foreach(ColumnaListadoClientes Columna in MainForm.Columnas_Listado_Clientes) {

                visible = Listado_Columnas.GetItemChecked(i);
                if(Columna.Visible != visible) {

                    Columna.Visible = visible;
                    MODIFICADO = true;
                }
                i++;
            }
            // Saves even when nothing changed.
            CConfig.Guardar();
            Close();
        }

        private void Btn_Cancelar_Click(object sender, EventArgs e) {

            Close();
        }
    }
}
