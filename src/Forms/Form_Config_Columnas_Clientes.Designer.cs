namespace MisClientes.App.Forms {
    partial class Form_Config_Columnas_Clientes {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            Btn_Cancelar = new Button();
            Btn_Guardar = new Button();
            Listado_Columnas = new CheckedListBox();
            label1 = new Label();
            SuspendLayout();
            // 
            // Btn_Cancelar
            // 
            Btn_Cancelar.BackColor = Color.Red;
            Btn_Cancelar.DialogResult = DialogResult.Cancel;
            Btn_Cancelar.FlatAppearance.BorderColor = Color.DarkRed;
            Btn_Cancelar.FlatStyle = FlatStyle.Flat;
            Btn_Cancelar.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            Btn_Cancelar.ForeColor = Color.White;
            Btn_Cancelar.Location = new Point(173, 327);
            Btn_Cancelar.Name = "Btn_Cancelar";
            Btn_Cancelar.Size = new Size(120, 32);
            Btn_Cancelar.TabIndex = 2;
            Btn_Cancelar.Text = "Cancelar";
            Btn_Cancelar.UseVisualStyleBackColor = false;
            Btn_Cancelar.Click += Btn_Cancelar_Click;
            // 
            // Btn_Guardar
            // 
            Btn_Guardar.BackColor = Color.ForestGreen;
            Btn_Guardar.FlatAppearance.BorderColor = Color.DarkGreen;
            Btn_Guardar.FlatStyle = FlatStyle.Flat;
            Btn_Guardar.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            Btn_Guardar.ForeColor = Color.White;
            Btn_Guardar.Location = new Point(47, 327);
            Btn_Guardar.Name = "Btn_Guardar";
            Btn_Guardar.Size = new Size(120, 32);
            Btn_Guardar.TabIndex = 1;
            Btn_Guardar.Text = "Aceptar";
            Btn_Guardar.UseVisualStyleBackColor = false;
            Btn_Guardar.Click += Btn_Guardar_Click;
            // 
            // Listado_Columnas
            // 
            Listado_Columnas.CheckOnClick = true;
            Listado_Columnas.FormattingEnabled = true;
            Listado_Columnas.Location = new Point(19, 46);
            Listado_Columnas.Name = "Listado_Columnas";
            Listado_Columnas.Size = new Size(302, 259);
            Listado_Columnas.TabIndex = 0;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            label1.Location = new Point(16, 23);
            label1.Name = "label1";
            label1.Size = new Size(305, 16);
            label1.TabIndex = 3;
            label1.Text = "Columnas visibles en el listado de Clientes";
            // 
            // Form_Config_Columnas_Clientes
            // 
            AcceptButton = Btn_Guardar;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.WhiteSmoke;
            CancelButton = Btn_Cancelar;
            ClientSize = new Size(341, 377);
            Controls.Add(label1);
            Controls.Add(Listado_Columnas);
            Controls.Add(Btn_Cancelar);
            Controls.Add(Btn_Guardar);
            Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            ForeColor = Color.Black;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form_Config_Columnas_Clientes";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Columnas Listado Clientes";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private Button Btn_Cancelar;
        private Button Btn_Guardar;
        private CheckedListBox Listado_Columnas;
        private Label label1;
    }
}
