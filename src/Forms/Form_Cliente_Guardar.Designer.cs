namespace MisClientes.App.Forms;

partial class Form_Cliente_Guardar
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
        Chk_Habilitado = new CheckBox();
        label1 = new Label();
        Txt_Fecha_Alta = new DateTimePicker();
        label2 = new Label();
        Txt_Apellido = new TextBox();
        label3 = new Label();
        Txt_Nombre = new TextBox();
        label4 = new Label();
        Cmb_Sexo = new ComboBox();
        label5 = new Label();
        Txt_Fecha_Nac = new DateTimePicker();
        label6 = new Label();
        Txt_Documento = new TextBox();
        label7 = new Label();
        Txt_CUIT_CUIL = new TextBox();
        label8 = new Label();
        Txt_Direccion = new TextBox();
        label9 = new Label();
        Txt_Localidad = new TextBox();
        label10 = new Label();
        Txt_CodPostal = new TextBox();
        label11 = new Label();
        Txt_Provincia = new TextBox();
        label12 = new Label();
        Txt_Pais = new TextBox();
        label13 = new Label();
        Txt_Tel1 = new TextBox();
        label14 = new Label();
        Txt_Tel2 = new TextBox();
        label15 = new Label();
        Txt_Tel3 = new TextBox();
        label16 = new Label();
        Txt_Email = new TextBox();
        label17 = new Label();
        Txt_Web = new TextBox();
        label18 = new Label();
        Listado_Grupos = new CheckedListBox();
        label19 = new Label();
        Txt_Info = new TextBox();
        Btn_Guardar = new Button();
        Btn_Cancelar = new Button();
        SuspendLayout();
        // 
        // Chk_Habilitado
        // 
        Chk_Habilitado.AutoSize = true;
        Chk_Habilitado.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        Chk_Habilitado.Location = new Point(145, 15);
        Chk_Habilitado.Name = "Chk_Habilitado";
        Chk_Habilitado.TabIndex = 0;
        Chk_Habilitado.Text = "Habilitado";
        Chk_Habilitado.UseVisualStyleBackColor = true;
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        label1.Location = new Point(12, 48);
        label1.Name = "label1";
        label1.Text = "FECHA DE ALTA:";
        // 
        // Txt_Fecha_Alta
        // 
        Txt_Fecha_Alta.CustomFormat = "dd/MM/yyyy";
        Txt_Fecha_Alta.Format = DateTimePickerFormat.Custom;
        Txt_Fecha_Alta.Location = new Point(145, 45);
        Txt_Fecha_Alta.Name = "Txt_Fecha_Alta";
        Txt_Fecha_Alta.Size = new Size(140, 22);
        Txt_Fecha_Alta.TabIndex = 1;
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        label2.Location = new Point(12, 78);
        label2.Name = "label2";
        label2.Text = "APELLIDO:";
        // 
        // Txt_Apellido
        // 
        Txt_Apellido.BackColor = Color.White;
        Txt_Apellido.BorderStyle = BorderStyle.FixedSingle;
        Txt_Apellido.ForeColor = Color.Black;
        Txt_Apellido.MaxLength = 128;
        Txt_Apellido.Location = new Point(145, 75);
        Txt_Apellido.Name = "Txt_Apellido";
        Txt_Apellido.Size = new Size(240, 22);
        Txt_Apellido.TabIndex = 2;
        // 
        // label3
        // 
        label3.AutoSize = true;
        label3.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        label3.Location = new Point(12, 108);
        label3.Name = "label3";
        label3.Text = "NOMBRE:";
        // 
        // Txt_Nombre
        // 
        Txt_Nombre.BackColor = Color.White;
        Txt_Nombre.BorderStyle = BorderStyle.FixedSingle;
        Txt_Nombre.ForeColor = Color.Black;
        Txt_Nombre.MaxLength = 128;
        Txt_Nombre.Location = new Point(145, 105);
        Txt_Nombre.Name = "Txt_Nombre";
        Txt_Nombre.Size = new Size(240, 22);
        Txt_Nombre.TabIndex = 3;
        // 
        // label4
        // 
        label4.AutoSize = true;
        label4.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        label4.Location = new Point(12, 138);
        label4.Name = "label4";
        label4.Text = "SEXO:";
        // 
        // Cmb_Sexo
        // 
        Cmb_Sexo.DropDownStyle = ComboBoxStyle.DropDownList;
        Cmb_Sexo.Location = new Point(145, 135);
        Cmb_Sexo.Name = "Cmb_Sexo";
        Cmb_Sexo.Size = new Size(240, 24);
        Cmb_Sexo.TabIndex = 4;
        // 
        // label5
        // 
        label5.AutoSize = true;
        label5.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        label5.Location = new Point(12, 168);
        label5.Name = "label5";
        label5.Text = "FECHA DE NAC.:";
        // 
        // Txt_Fecha_Nac
        // 
        Txt_Fecha_Nac.CustomFormat = "dd/MM/yyyy";
        Txt_Fecha_Nac.Format = DateTimePickerFormat.Custom;
        Txt_Fecha_Nac.ShowCheckBox = true;
        Txt_Fecha_Nac.Location = new Point(145, 165);
        Txt_Fecha_Nac.Name = "Txt_Fecha_Nac";
        Txt_Fecha_Nac.Size = new Size(140, 22);
        Txt_Fecha_Nac.TabIndex = 5;
        // 
        // label6
        // 
        label6.AutoSize = true;
        label6.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        label6.Location = new Point(12, 198);
        label6.Name = "label6";
        label6.Text = "DOCUMENTO:";
        // 
        // Txt_Documento
        // 
        Txt_Documento.BackColor = Color.White;
        Txt_Documento.BorderStyle = BorderStyle.FixedSingle;
        Txt_Documento.ForeColor = Color.Black;
        Txt_Documento.MaxLength = 128;
        Txt_Documento.Location = new Point(145, 195);
        Txt_Documento.Name = "Txt_Documento";
        Txt_Documento.Size = new Size(240, 22);
        Txt_Documento.TabIndex = 6;
        // 
        // label7
        // 
        label7.AutoSize = true;
        label7.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        label7.Location = new Point(12, 228);
        label7.Name = "label7";
        label7.Text = "CUIT / CUIL:";
        // 
        // Txt_CUIT_CUIL
        // 
        Txt_CUIT_CUIL.BackColor = Color.White;
        Txt_CUIT_CUIL.BorderStyle = BorderStyle.FixedSingle;
        Txt_CUIT_CUIL.ForeColor = Color.Black;
        Txt_CUIT_CUIL.MaxLength = 128;
        Txt_CUIT_CUIL.Location = new Point(145, 225);
        Txt_CUIT_CUIL.Name = "Txt_CUIT_CUIL";
        Txt_CUIT_CUIL.Size = new Size(240, 22);
        Txt_CUIT_CUIL.TabIndex = 7;
        // 
        // label8
        // 
        label8.AutoSize = true;
        label8.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        label8.Location = new Point(12, 258);
        label8.Name = "label8";
        label8.Text = "DIRECCIÓN:";
        // 
        // Txt_Direccion
        // 
        Txt_Direccion.BackColor = Color.White;
        Txt_Direccion.BorderStyle = BorderStyle.FixedSingle;
        Txt_Direccion.ForeColor = Color.Black;
        Txt_Direccion.MaxLength = 128;
        Txt_Direccion.Location = new Point(145, 255);
        Txt_Direccion.Name = "Txt_Direccion";
        Txt_Direccion.Size = new Size(240, 22);
        Txt_Direccion.TabIndex = 8;
        // 
        // label9
        // 
        label9.AutoSize = true;
        label9.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        label9.Location = new Point(12, 288);
        label9.Name = "label9";
        label9.Text = "LOCALIDAD:";
        // 
        // Txt_Localidad
        // 
        Txt_Localidad.BackColor = Color.White;
        Txt_Localidad.BorderStyle = BorderStyle.FixedSingle;
        Txt_Localidad.ForeColor = Color.Black;
        Txt_Localidad.MaxLength = 128;
        Txt_Localidad.Location = new Point(145, 285);
        Txt_Localidad.Name = "Txt_Localidad";
        Txt_Localidad.Size = new Size(240, 22);
        Txt_Localidad.TabIndex = 9;
        // 
        // label10
        // 
        label10.AutoSize = true;
        label10.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        label10.Location = new Point(12, 318);
        label10.Name = "label10";
        label10.Text = "CÓD. POSTAL:";
        // 
        // Txt_CodPostal
        // 
        Txt_CodPostal.BackColor = Color.White;
        Txt_CodPostal.BorderStyle = BorderStyle.FixedSingle;
        Txt_CodPostal.ForeColor = Color.Black;
        Txt_CodPostal.MaxLength = 128;
        Txt_CodPostal.Location = new Point(145, 315);
        Txt_CodPostal.Name = "Txt_CodPostal";
        Txt_CodPostal.Size = new Size(240, 22);
        Txt_CodPostal.TabIndex = 10;
        // 
        // label11
        // 
        label11.AutoSize = true;
        label11.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        label11.Location = new Point(12, 348);
        label11.Name = "label11";
        label11.Text = "PROVINCIA:";
        // 
        // Txt_Provincia
        // 
        Txt_Provincia.BackColor = Color.White;
        Txt_Provincia.BorderStyle = BorderStyle.FixedSingle;
        Txt_Provincia.ForeColor = Color.Black;
        Txt_Provincia.MaxLength = 128;
        Txt_Provincia.Location = new Point(145, 345);
        Txt_Provincia.Name = "Txt_Provincia";
        Txt_Provincia.Size = new Size(240, 22);
        Txt_Provincia.TabIndex = 11;
        // 
        // label12
        // 
        label12.AutoSize = true;
        label12.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        label12.Location = new Point(12, 378);
        label12.Name = "label12";
        label12.Text = "PAÍS:";
        // 
        // Txt_Pais
        // 
        Txt_Pais.BackColor = Color.White;
        Txt_Pais.BorderStyle = BorderStyle.FixedSingle;
        Txt_Pais.ForeColor = Color.Black;
        Txt_Pais.MaxLength = 128;
        Txt_Pais.Location = new Point(145, 375);
        Txt_Pais.Name = "Txt_Pais";
        Txt_Pais.Size = new Size(240, 22);
        Txt_Pais.TabIndex = 12;
        // 
        // label13
        // 
        label13.AutoSize = true;
        label13.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        label13.Location = new Point(400, 48);
        label13.Name = "label13";
        label13.Text = "TELÉFONO 1:";
        // 
        // Txt_Tel1
        // 
        Txt_Tel1.BackColor = Color.White;
        Txt_Tel1.BorderStyle = BorderStyle.FixedSingle;
        Txt_Tel1.ForeColor = Color.Black;
        Txt_Tel1.MaxLength = 128;
        Txt_Tel1.Location = new Point(505, 45);
        Txt_Tel1.Name = "Txt_Tel1";
        Txt_Tel1.Size = new Size(250, 22);
        Txt_Tel1.TabIndex = 13;
        // 
        // label14
        // 
        label14.AutoSize = true;
        label14.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        label14.Location = new Point(400, 78);
        label14.Name = "label14";
        label14.Text = "TELÉFONO 2:";
        // 
        // Txt_Tel2
        // 
        Txt_Tel2.BackColor = Color.White;
        Txt_Tel2.BorderStyle = BorderStyle.FixedSingle;
        Txt_Tel2.ForeColor = Color.Black;
        Txt_Tel2.MaxLength = 128;
        Txt_Tel2.Location = new Point(505, 75);
        Txt_Tel2.Name = "Txt_Tel2";
        Txt_Tel2.Size = new Size(250, 22);
        Txt_Tel2.TabIndex = 14;
        // 
        // label15
        // 
        label15.AutoSize = true;
        label15.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        label15.Location = new Point(400, 108);
        label15.Name = "label15";
        label15.Text = "TELÉFONO 3:";
        // 
        // Txt_Tel3
        // 
        Txt_Tel3.BackColor = Color.White;
        Txt_Tel3.BorderStyle = BorderStyle.FixedSingle;
        Txt_Tel3.ForeColor = Color.Black;
        Txt_Tel3.MaxLength = 128;
        Txt_Tel3.Location = new Point(505, 105);
        Txt_Tel3.Name = "Txt_Tel3";
        Txt_Tel3.Size = new Size(250, 22);
        Txt_Tel3.TabIndex = 15;
        // 
        // label16
        // 
        label16.AutoSize = true;
        label16.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        label16.Location = new Point(400, 138);
        label16.Name = "label16";
        label16.Text = "EMAIL:";
        // 
        // Txt_Email
        // 
        Txt_Email.BackColor = Color.White;
        Txt_Email.BorderStyle = BorderStyle.FixedSingle;
        Txt_Email.ForeColor = Color.Black;
        Txt_Email.MaxLength = 128;
        Txt_Email.Location = new Point(505, 135);
        Txt_Email.Name = "Txt_Email";
        Txt_Email.Size = new Size(250, 22);
        Txt_Email.TabIndex = 16;
        // 
        // label17
        // 
        label17.AutoSize = true;
        label17.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        label17.Location = new Point(400, 168);
        label17.Name = "label17";
        label17.Text = "WEB:";
        // 
        // Txt_Web
        // 
        Txt_Web.BackColor = Color.White;
        Txt_Web.BorderStyle = BorderStyle.FixedSingle;
        Txt_Web.ForeColor = Color.Black;
        Txt_Web.MaxLength = 128;
        Txt_Web.Location = new Point(505, 165);
        Txt_Web.Name = "Txt_Web";
        Txt_Web.Size = new Size(250, 22);
        Txt_Web.TabIndex = 17;
        // 
        // label18
        // 
        label18.AutoSize = true;
        label18.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        label18.Location = new Point(400, 198);
        label18.Name = "label18";
        label18.Text = "GRUPOS:";
        // 
        // Listado_Grupos
        // 
        Listado_Grupos.BackColor = Color.White;
        Listado_Grupos.CheckOnClick = true;
        Listado_Grupos.IntegralHeight = false;
        Listado_Grupos.Location = new Point(505, 195);
        Listado_Grupos.Name = "Listado_Grupos";
        Listado_Grupos.Size = new Size(250, 110);
        Listado_Grupos.TabIndex = 18;
        // 
        // label19
        // 
        label19.AutoSize = true;
        label19.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        label19.Location = new Point(400, 318);
        label19.Name = "label19";
        label19.Text = "INFO:";
        // 
        // Txt_Info
        // 
        Txt_Info.BackColor = Color.White;
        Txt_Info.BorderStyle = BorderStyle.FixedSingle;
        Txt_Info.ForeColor = Color.Black;
        Txt_Info.Multiline = true;
        Txt_Info.ScrollBars = ScrollBars.Vertical;
        Txt_Info.Location = new Point(505, 315);
        Txt_Info.Name = "Txt_Info";
        Txt_Info.Size = new Size(250, 82);
        Txt_Info.TabIndex = 19;
        // 
        // Btn_Guardar
        // 
        Btn_Guardar.BackColor = Color.ForestGreen;
        Btn_Guardar.FlatAppearance.BorderColor = Color.DarkGreen;
        Btn_Guardar.FlatStyle = FlatStyle.Flat;
        Btn_Guardar.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        Btn_Guardar.ForeColor = Color.White;
        Btn_Guardar.Location = new Point(259, 420);
        Btn_Guardar.Name = "Btn_Guardar";
        Btn_Guardar.Size = new Size(120, 32);
        Btn_Guardar.TabIndex = 20;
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
        Btn_Cancelar.Location = new Point(391, 420);
        Btn_Cancelar.Name = "Btn_Cancelar";
        Btn_Cancelar.Size = new Size(120, 32);
        Btn_Cancelar.TabIndex = 21;
        Btn_Cancelar.Text = "Cancelar";
        Btn_Cancelar.UseVisualStyleBackColor = false;
        Btn_Cancelar.Click += Btn_Cancelar_Click;
        // 
        // Form_Cliente_Guardar
        // 
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.WhiteSmoke;
        CancelButton = Btn_Cancelar;
        ClientSize = new Size(770, 470);
        Controls.Add(Chk_Habilitado);
        Controls.Add(label1);
        Controls.Add(Txt_Fecha_Alta);
        Controls.Add(label2);
        Controls.Add(Txt_Apellido);
        Controls.Add(label3);
        Controls.Add(Txt_Nombre);
        Controls.Add(label4);
        Controls.Add(Cmb_Sexo);
        Controls.Add(label5);
        Controls.Add(Txt_Fecha_Nac);
        Controls.Add(label6);
        Controls.Add(Txt_Documento);
        Controls.Add(label7);
        Controls.Add(Txt_CUIT_CUIL);
        Controls.Add(label8);
        Controls.Add(Txt_Direccion);
        Controls.Add(label9);
        Controls.Add(Txt_Localidad);
        Controls.Add(label10);
        Controls.Add(Txt_CodPostal);
        Controls.Add(label11);
        Controls.Add(Txt_Provincia);
        Controls.Add(label12);
        Controls.Add(Txt_Pais);
        Controls.Add(label13);
        Controls.Add(Txt_Tel1);
        Controls.Add(label14);
        Controls.Add(Txt_Tel2);
        Controls.Add(label15);
        Controls.Add(Txt_Tel3);
        Controls.Add(label16);
        Controls.Add(Txt_Email);
        Controls.Add(label17);
        Controls.Add(Txt_Web);
        Controls.Add(label18);
        Controls.Add(Listado_Grupos);
        Controls.Add(label19);
        Controls.Add(Txt_Info);
        Controls.Add(Btn_Guardar);
        Controls.Add(Btn_Cancelar);
        Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
        ForeColor = Color.Black;
        FormBorderStyle = FormBorderStyle.FixedSingle;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "Form_Cliente_Guardar";
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Cliente";
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private CheckBox Chk_Habilitado;
    private Label label1;
    private DateTimePicker Txt_Fecha_Alta;
    private Label label2;
    private TextBox Txt_Apellido;
    private Label label3;
    private TextBox Txt_Nombre;
    private Label label4;
    private ComboBox Cmb_Sexo;
    private Label label5;
    private DateTimePicker Txt_Fecha_Nac;
    private Label label6;
    private TextBox Txt_Documento;
    private Label label7;
    private TextBox Txt_CUIT_CUIL;
    private Label label8;
    private TextBox Txt_Direccion;
    private Label label9;
    private TextBox Txt_Localidad;
    private Label label10;
    private TextBox Txt_CodPostal;
    private Label label11;
    private TextBox Txt_Provincia;
    private Label label12;
    private TextBox Txt_Pais;
    private Label label13;
    private TextBox Txt_Tel1;
    private Label label14;
    private TextBox Txt_Tel2;
    private Label label15;
    private TextBox Txt_Tel3;
    private Label label16;
    private TextBox Txt_Email;
    private Label label17;
    private TextBox Txt_Web;
    private Label label18;
    private CheckedListBox Listado_Grupos;
    private Label label19;
    private TextBox Txt_Info;
    private Button Btn_Guardar;
    private Button Btn_Cancelar;
}
