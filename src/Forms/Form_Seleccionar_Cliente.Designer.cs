namespace MisClientes.App.Forms;

partial class Form_Seleccionar_Cliente
{
    private System.ComponentModel.IContainer? components = null;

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
        Txt_Buscar = new TextBox();
        Listado_Clientes = new ListView();
        Col_Nombre_Completo = new ColumnHeader();
        Col_Documento = new ColumnHeader();
        Col_CUIT_CUIL = new ColumnHeader();
        Col_Habilitado = new ColumnHeader();
        label1 = new Label();
        Btn_Aceptar = new Button();
        Btn_Cancelar = new Button();
        Chk_Habilitados = new CheckBox();
        SuspendLayout();
        // 
        // Txt_Buscar
        // 
        Txt_Buscar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
        Txt_Buscar.BackColor = Color.White;
        Txt_Buscar.BorderStyle = BorderStyle.FixedSingle;
        Txt_Buscar.ForeColor = Color.Black;
        Txt_Buscar.Location = new Point(12, 34);
        Txt_Buscar.MaxLength = 64;
        Txt_Buscar.Name = "Txt_Buscar";
        Txt_Buscar.Size = new Size(406, 22);
        Txt_Buscar.TabIndex = 0;
        Txt_Buscar.TextChanged += Txt_Buscar_TextChanged;
        // 
        // Listado_Clientes
        // 
        Listado_Clientes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        Listado_Clientes.BackColor = Color.Azure;
        Listado_Clientes.BorderStyle = BorderStyle.FixedSingle;
        Listado_Clientes.Columns.AddRange(new ColumnHeader[] { Col_Nombre_Completo, Col_Documento, Col_CUIT_CUIL, Col_Habilitado });
        Listado_Clientes.ForeColor = Color.Black;
        Listado_Clientes.FullRowSelect = true;
        Listado_Clientes.GridLines = true;
        Listado_Clientes.HeaderStyle = ColumnHeaderStyle.Nonclickable;
        Listado_Clientes.HideSelection = false;
        Listado_Clientes.Location = new Point(12, 62);
        Listado_Clientes.MultiSelect = false;
        Listado_Clientes.Name = "Listado_Clientes";
        Listado_Clientes.Size = new Size(659, 470);
        Listado_Clientes.TabIndex = 2;
        Listado_Clientes.UseCompatibleStateImageBehavior = false;
        Listado_Clientes.View = View.Details;
        Listado_Clientes.MouseDoubleClick += Listado_Clientes_MouseDoubleClick;
        // 
        // Col_Nombre_Completo
        // 
        Col_Nombre_Completo.Text = "Nombre completo";
        Col_Nombre_Completo.Width = 350;
        // 
        // Col_Documento
        // 
        Col_Documento.Text = "Documento";
        Col_Documento.Width = 100;
        // 
        // Col_CUIT_CUIL
        // 
        Col_CUIT_CUIL.Text = "CUIT / CUIL";
        Col_CUIT_CUIL.Width = 100;
        // 
        // Col_Habilitado
        // 
        Col_Habilitado.Text = "Habilitado";
        Col_Habilitado.Width = 75;
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Point, 0);
        label1.Location = new Point(8, 15);
        label1.Name = "label1";
        label1.Size = new Size(391, 16);
        label1.TabIndex = 5;
        label1.Text = "Buscar por Apellido, Nombre, Documento, CUIT o CUIL:";
        // 
        // Btn_Aceptar
        // 
        Btn_Aceptar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        Btn_Aceptar.BackColor = Color.ForestGreen;
        Btn_Aceptar.FlatAppearance.BorderColor = Color.DarkGreen;
        Btn_Aceptar.FlatStyle = FlatStyle.Flat;
        Btn_Aceptar.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Point, 0);
        Btn_Aceptar.ForeColor = Color.White;
        Btn_Aceptar.Location = new Point(682, 34);
        Btn_Aceptar.Name = "Btn_Aceptar";
        Btn_Aceptar.Size = new Size(120, 32);
        Btn_Aceptar.TabIndex = 3;
        Btn_Aceptar.Text = "Seleccionar";
        Btn_Aceptar.UseVisualStyleBackColor = false;
        Btn_Aceptar.Click += Btn_Aceptar_Click;
        // 
        // Btn_Cancelar
        // 
        Btn_Cancelar.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        Btn_Cancelar.BackColor = Color.Red;
        Btn_Cancelar.DialogResult = DialogResult.Cancel;
        Btn_Cancelar.FlatAppearance.BorderColor = Color.DarkRed;
        Btn_Cancelar.FlatStyle = FlatStyle.Flat;
        Btn_Cancelar.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Point, 0);
        Btn_Cancelar.ForeColor = Color.White;
        Btn_Cancelar.Location = new Point(682, 72);
        Btn_Cancelar.Name = "Btn_Cancelar";
        Btn_Cancelar.Size = new Size(120, 32);
        Btn_Cancelar.TabIndex = 4;
        Btn_Cancelar.Text = "Cancelar";
        Btn_Cancelar.UseVisualStyleBackColor = false;
        Btn_Cancelar.Click += Btn_Cancelar_Click;
        // 
        // Chk_Habilitados
        // 
        Chk_Habilitados.Anchor = AnchorStyles.Top | AnchorStyles.Right;
        Chk_Habilitados.AutoSize = true;
        Chk_Habilitados.Checked = true;
        Chk_Habilitados.CheckState = CheckState.Checked;
        Chk_Habilitados.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Point, 0);
        Chk_Habilitados.Location = new Point(429, 34);
        Chk_Habilitados.Name = "Chk_Habilitados";
        Chk_Habilitados.Size = new Size(198, 20);
        Chk_Habilitados.TabIndex = 1;
        Chk_Habilitados.Text = "Sólo clientes habilitados";
        Chk_Habilitados.UseVisualStyleBackColor = true;
        Chk_Habilitados.CheckedChanged += Chk_Habilitados_CheckedChanged;
        // 
        // Form_Seleccionar_Cliente
        // 
        AcceptButton = Btn_Aceptar;
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.Gainsboro;
        CancelButton = Btn_Cancelar;
        ClientSize = new Size(814, 544);
        Controls.Add(Chk_Habilitados);
        Controls.Add(Btn_Cancelar);
        Controls.Add(Btn_Aceptar);
        Controls.Add(label1);
        Controls.Add(Listado_Clientes);
        Controls.Add(Txt_Buscar);
        Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Regular, GraphicsUnit.Point, 0);
        ForeColor = Color.Black;
        MaximizeBox = false;
        MinimizeBox = false;
        Name = "Form_Seleccionar_Cliente";
        ShowIcon = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Seleccionar Cliente";
        Shown += Form_Seleccionar_Cliente_Shown;
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private TextBox Txt_Buscar;
    private ListView Listado_Clientes;
    private Label label1;
    private Button Btn_Aceptar;
    private Button Btn_Cancelar;
    private ColumnHeader Col_Nombre_Completo;
    private ColumnHeader Col_Documento;
    private ColumnHeader Col_CUIT_CUIL;
    private ColumnHeader Col_Habilitado;
    private CheckBox Chk_Habilitados;
}
