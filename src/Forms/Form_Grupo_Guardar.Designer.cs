namespace MisClientes.App.Forms;

partial class Form_Grupo_Guardar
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
        Txt_Nombre = new TextBox();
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
        label1.Size = new Size(132, 16);
        label1.TabIndex = 3;
        label1.Text = "Nombre del grupo:";
        // 
        // Txt_Nombre
        // 
        Txt_Nombre.BackColor = Color.White;
        Txt_Nombre.BorderStyle = BorderStyle.FixedSingle;
        Txt_Nombre.ForeColor = Color.Black;
        Txt_Nombre.Location = new Point(15, 45);
        Txt_Nombre.MaxLength = 128;
        Txt_Nombre.Name = "Txt_Nombre";
        Txt_Nombre.Size = new Size(370, 22);
        Txt_Nombre.TabIndex = 0;
        // 
        // Btn_Guardar
        // 
        Btn_Guardar.BackColor = Color.ForestGreen;
        Btn_Guardar.FlatAppearance.BorderColor = Color.DarkGreen;
        Btn_Guardar.FlatStyle = FlatStyle.Flat;
        Btn_Guardar.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        Btn_Guardar.ForeColor = Color.White;
        Btn_Guardar.Location = new Point(74, 90);
        Btn_Guardar.Name = "Btn_Guardar";
        Btn_Guardar.Size = new Size(120, 32);
        Btn_Guardar.TabIndex = 1;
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
        Btn_Cancelar.Location = new Point(200, 90);
        Btn_Cancelar.Name = "Btn_Cancelar";
        Btn_Cancelar.Size = new Size(120, 32);
        Btn_Cancelar.TabIndex = 2;
        Btn_Cancelar.Text = "Cancelar";
        Btn_Cancelar.UseVisualStyleBackColor = false;
        Btn_Cancelar.Click += Btn_Cancelar_Click;
        // 
        // Form_Grupo_Guardar
        // 
        AcceptButton = Btn_Guardar;
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.WhiteSmoke;
        CancelButton = Btn_Cancelar;
        ClientSize = new Size(400, 140);
        Controls.Add(label1);
        Controls.Add(Txt_Nombre);
        Controls.Add(Btn_Guardar);
        Controls.Add(Btn_Cancelar);
        Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
        ForeColor = Color.Black;
        FormBorderStyle = FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "Form_Grupo_Guardar";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Grupo";
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private Label label1;
    private TextBox Txt_Nombre;
    private Button Btn_Guardar;
    private Button Btn_Cancelar;
}
