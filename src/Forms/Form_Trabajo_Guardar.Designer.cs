namespace MisClientes.App.Forms;

partial class Form_Trabajo_Guardar
{
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent()
    {
        label1 = new Label();
        Txt_Cliente = new TextBox();
        Btn_Sel_Cliente = new Button();
        label2 = new Label();
        Txt_Fecha_Hora = new DateTimePicker();
        label3 = new Label();
        Cmb_Estado = new ComboBox();
        label4 = new Label();
        Txt_Valor = new TextBox();
        label5 = new Label();
        Txt_Detalle = new TextBox();
        Btn_Guardar = new Button();
        Btn_Cancelar = new Button();
        SuspendLayout();
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        label1.Location = new Point(12, 23);
        label1.Name = "label1";
        label1.Size = new Size(75, 16);
        label1.TabIndex = 8;
        label1.Text = "CLIENTE:";
        // 
        // Txt_Cliente
        // 
        Txt_Cliente.BackColor = Color.FromArgb(64, 64, 64);
        Txt_Cliente.BorderStyle = BorderStyle.FixedSingle;
        Txt_Cliente.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        Txt_Cliente.ForeColor = Color.Lime;
        Txt_Cliente.Location = new Point(145, 21);
        Txt_Cliente.MaxLength = 1024;
        Txt_Cliente.Name = "Txt_Cliente";
        Txt_Cliente.ReadOnly = true;
        Txt_Cliente.Size = new Size(330, 22);
        Txt_Cliente.TabIndex = 0;
        Txt_Cliente.TabStop = false;
        // 
        // Btn_Sel_Cliente
        // 
        Btn_Sel_Cliente.BackColor = Color.DodgerBlue;
        Btn_Sel_Cliente.FlatAppearance.BorderColor = Color.DarkBlue;
        Btn_Sel_Cliente.FlatStyle = FlatStyle.Flat;
        Btn_Sel_Cliente.Font = new Font("Microsoft Sans Serif", 11F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
        Btn_Sel_Cliente.ForeColor = Color.White;
        Btn_Sel_Cliente.Location = new Point(481, 21);
        Btn_Sel_Cliente.Name = "Btn_Sel_Cliente";
        Btn_Sel_Cliente.Size = new Size(140, 22);
        Btn_Sel_Cliente.TabIndex = 1;
        Btn_Sel_Cliente.Text = "SELECCIONAR ...";
        Btn_Sel_Cliente.UseVisualStyleBackColor = false;
        Btn_Sel_Cliente.Click += Btn_Sel_Cliente_Click;
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        label2.Location = new Point(12, 57);
        label2.Name = "label2";
        label2.Size = new Size(112, 16);
        label2.TabIndex = 9;
        label2.Text = "FECHA Y HORA:";
        // 
        // Txt_Fecha_Hora
        // 
        Txt_Fecha_Hora.CustomFormat = "dd/MM/yyyy HH:mm";
        Txt_Fecha_Hora.Format = DateTimePickerFormat.Custom;
        Txt_Fecha_Hora.Location = new Point(145, 54);
        Txt_Fecha_Hora.Name = "Txt_Fecha_Hora";
        Txt_Fecha_Hora.Size = new Size(160, 22);
        Txt_Fecha_Hora.TabIndex = 2;
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        label3.Location = new Point(12, 91);
        label3.Name = "label3";
        label3.Size = new Size(66, 16);
        label3.TabIndex = 10;
        label3.Text = "ESTADO:";
        // 
        // Cmb_Estado
        // 
        Cmb_Estado.DropDownStyle = ComboBoxStyle.DropDownList;
        Cmb_Estado.Location = new Point(145, 88);
        Cmb_Estado.Name = "Cmb_Estado";
        Cmb_Estado.Size = new Size(160, 24);
        Cmb_Estado.TabIndex = 3;
        // 
        // label4
        // 
        label4.AutoSize = true;
        label4.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        label4.Location = new Point(12, 125);
        label4.Name = "label4";
        label4.Size = new Size(66, 16);
        label4.TabIndex = 11;
        label4.Text = "VALOR $:";
        // 
        // Txt_Valor
        // 
        Txt_Valor.BackColor = Color.White;
        Txt_Valor.BorderStyle = BorderStyle.FixedSingle;
        Txt_Valor.ForeColor = Color.Black;
        Txt_Valor.Location = new Point(145, 122);
        Txt_Valor.MaxLength = 32;
        Txt_Valor.Name = "Txt_Valor";
        Txt_Valor.Size = new Size(160, 22);
        Txt_Valor.TabIndex = 4;
        Txt_Valor.TextAlign = HorizontalAlignment.Right;
        // 
        // label5
        // 
        label5.AutoSize = true;
        label5.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        label5.Location = new Point(12, 159);
        label5.Name = "label5";
        label5.Size = new Size(70, 16);
        label5.TabIndex = 12;
        label5.Text = "DETALLE:";
        // 
        // Txt_Detalle
        // 
        Txt_Detalle.BackColor = Color.White;
        Txt_Detalle.BorderStyle = BorderStyle.FixedSingle;
        Txt_Detalle.ForeColor = Color.Black;
        Txt_Detalle.Location = new Point(145, 156);
        Txt_Detalle.MaxLength = 4096;
        Txt_Detalle.Multiline = true;
        Txt_Detalle.Name = "Txt_Detalle";
        Txt_Detalle.ScrollBars = ScrollBars.Vertical;
        Txt_Detalle.Size = new Size(476, 160);
        Txt_Detalle.TabIndex = 5;
        // 
        // Btn_Guardar
        // 
        Btn_Guardar.BackColor = Color.ForestGreen;
        Btn_Guardar.FlatAppearance.BorderColor = Color.DarkGreen;
        Btn_Guardar.FlatStyle = FlatStyle.Flat;
        Btn_Guardar.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        Btn_Guardar.ForeColor = Color.White;
        Btn_Guardar.Location = new Point(194, 340);
        Btn_Guardar.Name = "Btn_Guardar";
        Btn_Guardar.Size = new Size(120, 32);
        Btn_Guardar.TabIndex = 6;
        Btn_Guardar.Text = "Aceptar";
        Btn_Guardar.UseVisualStyleBackColor = false;
        Btn_Guardar.Click += Btn_Guardar_Click;
        // 
        // Btn_Cancelar
        // 
        Btn_Cancelar.BackColor = Color.Red;
        Btn_Cancelar.DialogResult = DialogResult.Cancel;
        Btn_Cancelar.FlatAppearance.BorderColor = Color.DarkRed;
        Btn_Cancelar.FlatStyle = FlatStyle.Flat;
        Btn_Cancelar.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        Btn_Cancelar.ForeColor = Color.White;
        Btn_Cancelar.Location = new Point(320, 340);
        Btn_Cancelar.Name = "Btn_Cancelar";
        Btn_Cancelar.Size = new Size(120, 32);
        Btn_Cancelar.TabIndex = 7;
        Btn_Cancelar.Text = "Cancelar";
        Btn_Cancelar.UseVisualStyleBackColor = false;
        Btn_Cancelar.Click += Btn_Cancelar_Click;
        // 
        // Form_Trabajo_Guardar
        // 
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.WhiteSmoke;
        CancelButton = Btn_Cancelar;
        ClientSize = new Size(634, 390);
        Controls.Add(label1);
        Controls.Add(Txt_Cliente);
        Controls.Add(Btn_Sel_Cliente);
        Controls.Add(label2);
        Controls.Add(Txt_Fecha_Hora);
        Controls.Add(label3);
        Controls.Add(Cmb_Estado);
        Controls.Add(label4);
        Controls.Add(Txt_Valor);
        Controls.Add(label5);
        Controls.Add(Txt_Detalle);
        Controls.Add(Btn_Guardar);
        Controls.Add(Btn_Cancelar);
        Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
        ForeColor = Color.Black;
        FormBorderStyle = FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "Form_Trabajo_Guardar";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Trabajo";
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private Label label1;
    private TextBox Txt_Cliente;
    private Button Btn_Sel_Cliente;
    private Label label2;
    private DateTimePicker Txt_Fecha_Hora;
    private Label label3;
    private ComboBox Cmb_Estado;
    private Label label4;
    private TextBox Txt_Valor;
    private Label label5;
    private TextBox Txt_Detalle;
    private Button Btn_Guardar;
    private Button Btn_Cancelar;
}
