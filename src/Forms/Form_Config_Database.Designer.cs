namespace MisClientes.App.Forms {
    partial class Form_Config_Database {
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
            Rbn_Ruta_Local = new RadioButton();
            Rbn_Ruta_Personalizada = new RadioButton();
            Txt_Ruta = new TextBox();
            Btn_Sel_Ruta = new Button();
            Btn_Cancelar = new Button();
            Btn_Guardar = new Button();
            label1 = new Label();
            label2 = new Label();
            SuspendLayout();
            // 
            // Rbn_Ruta_Local
            // 
            Rbn_Ruta_Local.AutoSize = true;
            Rbn_Ruta_Local.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            Rbn_Ruta_Local.Location = new Point(31, 99);
            Rbn_Ruta_Local.Name = "Rbn_Ruta_Local";
            Rbn_Ruta_Local.Size = new Size(392, 20);
            Rbn_Ruta_Local.TabIndex = 0;
            Rbn_Ruta_Local.TabStop = true;
            Rbn_Ruta_Local.Text = "Usar ruta local (carpeta de instalación del programa)";
            Rbn_Ruta_Local.UseVisualStyleBackColor = true;
            // 
            // Rbn_Ruta_Personalizada
            // 
            Rbn_Ruta_Personalizada.AutoSize = true;
            Rbn_Ruta_Personalizada.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            Rbn_Ruta_Personalizada.Location = new Point(31, 137);
            Rbn_Ruta_Personalizada.Name = "Rbn_Ruta_Personalizada";
            Rbn_Ruta_Personalizada.Size = new Size(349, 20);
            Rbn_Ruta_Personalizada.TabIndex = 1;
            Rbn_Ruta_Personalizada.TabStop = true;
            Rbn_Ruta_Personalizada.Text = "Usar ruta personalizada (por ej. unidad en red)";
            Rbn_Ruta_Personalizada.UseVisualStyleBackColor = true;
            // 
            // Txt_Ruta
            // 
            Txt_Ruta.BackColor = Color.White;
            Txt_Ruta.BorderStyle = BorderStyle.FixedSingle;
            Txt_Ruta.ForeColor = Color.Black;
            Txt_Ruta.Location = new Point(50, 163);
            Txt_Ruta.MaxLength = 1024;
            Txt_Ruta.Name = "Txt_Ruta";
            Txt_Ruta.Size = new Size(502, 22);
            Txt_Ruta.TabIndex = 2;
            // 
            // Btn_Sel_Ruta
            // 
            Btn_Sel_Ruta.BackColor = Color.DodgerBlue;
            Btn_Sel_Ruta.FlatAppearance.BorderColor = Color.DarkBlue;
            Btn_Sel_Ruta.FlatStyle = FlatStyle.Flat;
            Btn_Sel_Ruta.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            Btn_Sel_Ruta.ForeColor = Color.White;
            Btn_Sel_Ruta.Location = new Point(558, 153);
            Btn_Sel_Ruta.Name = "Btn_Sel_Ruta";
            Btn_Sel_Ruta.Size = new Size(120, 32);
            Btn_Sel_Ruta.TabIndex = 3;
            Btn_Sel_Ruta.Text = "Seleccionar...";
            Btn_Sel_Ruta.UseVisualStyleBackColor = false;
            Btn_Sel_Ruta.Click += Btn_Sel_Ruta_Click;
            // 
            // Btn_Cancelar
            // 
            Btn_Cancelar.BackColor = Color.Red;
            Btn_Cancelar.DialogResult = DialogResult.Cancel;
            Btn_Cancelar.FlatAppearance.BorderColor = Color.DarkRed;
            Btn_Cancelar.FlatStyle = FlatStyle.Flat;
            Btn_Cancelar.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
            Btn_Cancelar.ForeColor = Color.White;
            Btn_Cancelar.Location = new Point(358, 242);
            Btn_Cancelar.Name = "Btn_Cancelar";
            Btn_Cancelar.Size = new Size(120, 32);
            Btn_Cancelar.TabIndex = 5;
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
            Btn_Guardar.Location = new Point(232, 242);
            Btn_Guardar.Name = "Btn_Guardar";
            Btn_Guardar.Size = new Size(120, 32);
            Btn_Guardar.TabIndex = 4;
            Btn_Guardar.Text = "Aceptar";
            Btn_Guardar.UseVisualStyleBackColor = false;
            Btn_Guardar.Click += Btn_Guardar_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new Point(28, 27);
            label1.Name = "label1";
            label1.Size = new Size(392, 16);
            label1.TabIndex = 6;
            label1.Text = "Todos los datos son almacenados en el archivo mis_clientes.db";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new Point(28, 51);
            label2.Name = "label2";
            label2.Size = new Size(186, 16);
            label2.TabIndex = 7;
            label2.Text = "Seleccione aquí su ubicación.";
            // 
            // Form_Config_Database
            // 
            AcceptButton = Btn_Guardar;
            AutoScaleMode = AutoScaleMode.None;
            BackColor = Color.WhiteSmoke;
            CancelButton = Btn_Cancelar;
            ClientSize = new Size(711, 290);
            Controls.Add(label2);
            Controls.Add(label1);
            Controls.Add(Btn_Cancelar);
            Controls.Add(Btn_Guardar);
            Controls.Add(Btn_Sel_Ruta);
            Controls.Add(Txt_Ruta);
            Controls.Add(Rbn_Ruta_Personalizada);
            Controls.Add(Rbn_Ruta_Local);
            Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
            ForeColor = Color.Black;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "Form_Config_Database";
            ShowIcon = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Configuración de almacenamiento de datos";
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private RadioButton Rbn_Ruta_Local;
        private RadioButton Rbn_Ruta_Personalizada;
        private TextBox Txt_Ruta;
        private Button Btn_Sel_Ruta;
        private Button Btn_Cancelar;
        private Button Btn_Guardar;
        private Label label1;
        private Label label2;
    }
}
