namespace MisClientes.App;

partial class MainForm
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
        Menu_Principal = new MenuStrip();
        Mnu_Trabajos = new ToolStripMenuItem();
        Mnu_Almacenamiento = new ToolStripMenuItem();
        Mnu_Columnas = new ToolStripMenuItem();
        Mnu_Acerca = new ToolStripMenuItem();
        Mnu_Salir = new ToolStripMenuItem();
        Paneles = new SplitContainer();
        label1 = new Label();
        Btn_Grupo_Agregar = new Button();
        Btn_Grupo_Modificar = new Button();
        Btn_Grupo_Eliminar = new Button();
        Listado_Grupos = new ListBox();
        label2 = new Label();
        Txt_Buscar = new TextBox();
        Chk_Habilitados = new CheckBox();
        Btn_Cliente_Agregar = new Button();
        Btn_Cliente_Modificar = new Button();
        Btn_Cliente_Eliminar = new Button();
        Listado_Clientes = new ListView();
        Menu_Principal.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)Paneles).BeginInit();
        Paneles.Panel1.SuspendLayout();
        Paneles.Panel2.SuspendLayout();
        Paneles.SuspendLayout();
        SuspendLayout();
        // 
        // Menu_Principal
        // 
        Menu_Principal.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
        Menu_Principal.Items.AddRange(new ToolStripItem[] { Mnu_Trabajos, Mnu_Almacenamiento, Mnu_Columnas, Mnu_Acerca, Mnu_Salir });
        Menu_Principal.Location = new Point(0, 0);
        Menu_Principal.Name = "Menu_Principal";
        Menu_Principal.Size = new Size(1000, 24);
        Menu_Principal.TabIndex = 0;
        // 
        // Mnu_Trabajos
        // 
        Mnu_Trabajos.Image = Properties.Resources.maletin_16x16;
        Mnu_Trabajos.Name = "Mnu_Trabajos";
        Mnu_Trabajos.Text = "Trabajos";
        Mnu_Trabajos.Click += Mnu_Trabajos_Click;
        // 
        // Mnu_Almacenamiento
        // 
        Mnu_Almacenamiento.Image = Properties.Resources.database_16x16;
        Mnu_Almacenamiento.Name = "Mnu_Almacenamiento";
        Mnu_Almacenamiento.Text = "Almacenamiento";
        Mnu_Almacenamiento.Click += Mnu_Almacenamiento_Click;
        // 
        // Mnu_Columnas
        // 
        Mnu_Columnas.Image = Properties.Resources.opciones_16x16;
        Mnu_Columnas.Name = "Mnu_Columnas";
        Mnu_Columnas.Text = "Columnas";
        Mnu_Columnas.Click += Mnu_Columnas_Click;
        // 
        // Mnu_Acerca
        // 
        Mnu_Acerca.Image = Properties.Resources.info_16x16;
        Mnu_Acerca.Name = "Mnu_Acerca";
        Mnu_Acerca.Text = "Acerca de...";
        Mnu_Acerca.Click += Mnu_Acerca_Click;
        // 
        // Mnu_Salir
        // 
        Mnu_Salir.Image = Properties.Resources.exit_16x16;
        Mnu_Salir.Name = "Mnu_Salir";
        Mnu_Salir.Text = "Salir";
        Mnu_Salir.Click += Mnu_Salir_Click;
        // 
        // Paneles
        // 
        Paneles.Dock = DockStyle.Fill;
        Paneles.FixedPanel = FixedPanel.Panel1;
        Paneles.Location = new Point(0, 24);
        Paneles.Name = "Paneles";
        // 
        // Paneles.Panel1
        // 
        Paneles.Panel1.Controls.Add(label1);
        Paneles.Panel1.Controls.Add(Btn_Grupo_Agregar);
        Paneles.Panel1.Controls.Add(Btn_Grupo_Modificar);
        Paneles.Panel1.Controls.Add(Btn_Grupo_Eliminar);
        Paneles.Panel1.Controls.Add(Listado_Grupos);
        // 
        // Paneles.Panel2
        // 
        Paneles.Panel2.Controls.Add(label2);
        Paneles.Panel2.Controls.Add(Txt_Buscar);
        Paneles.Panel2.Controls.Add(Chk_Habilitados);
        Paneles.Panel2.Controls.Add(Btn_Cliente_Agregar);
        Paneles.Panel2.Controls.Add(Btn_Cliente_Modificar);
        Paneles.Panel2.Controls.Add(Btn_Cliente_Eliminar);
        Paneles.Panel2.Controls.Add(Listado_Clientes);
        Paneles.Size = new Size(1000, 616);
        Paneles.SplitterDistance = 310;
        Paneles.TabIndex = 1;
        // 
        // label1
        // 
        label1.AutoSize = true;
        label1.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        label1.Location = new Point(9, 15);
        label1.Name = "label1";
        label1.Size = new Size(66, 16);
        label1.TabIndex = 0;
        label1.Text = "GRUPOS:";
        // 
        // Btn_Grupo_Agregar
        // 
        Btn_Grupo_Agregar.BackColor = Color.White;
        Btn_Grupo_Agregar.FlatAppearance.BorderColor = Color.Gray;
        Btn_Grupo_Agregar.FlatStyle = FlatStyle.Flat;
        Btn_Grupo_Agregar.Image = Properties.Resources.agregar_16x16;
        Btn_Grupo_Agregar.Location = new Point(12, 44);
        Btn_Grupo_Agregar.Name = "Btn_Grupo_Agregar";
        Btn_Grupo_Agregar.Size = new Size(94, 32);
        Btn_Grupo_Agregar.TabIndex = 1;
        Btn_Grupo_Agregar.Text = "Agregar";
        Btn_Grupo_Agregar.TextAlign = ContentAlignment.MiddleRight;
        Btn_Grupo_Agregar.TextImageRelation = TextImageRelation.ImageBeforeText;
        Btn_Grupo_Agregar.UseVisualStyleBackColor = false;
        Btn_Grupo_Agregar.Click += Btn_Grupo_Agregar_Click;
        // 
        // Btn_Grupo_Modificar
        // 
        Btn_Grupo_Modificar.BackColor = Color.White;
        Btn_Grupo_Modificar.FlatAppearance.BorderColor = Color.Gray;
        Btn_Grupo_Modificar.FlatStyle = FlatStyle.Flat;
        Btn_Grupo_Modificar.Image = Properties.Resources.editar_16x16;
        Btn_Grupo_Modificar.Location = new Point(110, 44);
        Btn_Grupo_Modificar.Name = "Btn_Grupo_Modificar";
        Btn_Grupo_Modificar.Size = new Size(94, 32);
        Btn_Grupo_Modificar.TabIndex = 2;
        Btn_Grupo_Modificar.Text = "Modificar";
        Btn_Grupo_Modificar.TextAlign = ContentAlignment.MiddleRight;
        Btn_Grupo_Modificar.TextImageRelation = TextImageRelation.ImageBeforeText;
        Btn_Grupo_Modificar.UseVisualStyleBackColor = false;
        Btn_Grupo_Modificar.Click += Btn_Grupo_Modificar_Click;
        // 
        // Btn_Grupo_Eliminar
        // 
        Btn_Grupo_Eliminar.BackColor = Color.White;
        Btn_Grupo_Eliminar.FlatAppearance.BorderColor = Color.Gray;
        Btn_Grupo_Eliminar.FlatStyle = FlatStyle.Flat;
        Btn_Grupo_Eliminar.Image = Properties.Resources.eliminar_16x16;
        Btn_Grupo_Eliminar.Location = new Point(208, 44);
        Btn_Grupo_Eliminar.Name = "Btn_Grupo_Eliminar";
        Btn_Grupo_Eliminar.Size = new Size(94, 32);
        Btn_Grupo_Eliminar.TabIndex = 3;
        Btn_Grupo_Eliminar.Text = "Eliminar";
        Btn_Grupo_Eliminar.TextAlign = ContentAlignment.MiddleRight;
        Btn_Grupo_Eliminar.TextImageRelation = TextImageRelation.ImageBeforeText;
        Btn_Grupo_Eliminar.UseVisualStyleBackColor = false;
        Btn_Grupo_Eliminar.Click += Btn_Grupo_Eliminar_Click;
        // 
        // Listado_Grupos
        // 
        Listado_Grupos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        Listado_Grupos.BackColor = Color.Ivory;
        Listado_Grupos.BorderStyle = BorderStyle.FixedSingle;
        Listado_Grupos.ForeColor = Color.Black;
        Listado_Grupos.IntegralHeight = false;
        Listado_Grupos.Location = new Point(12, 84);
        Listado_Grupos.Name = "Listado_Grupos";
        Listado_Grupos.Size = new Size(290, 520);
        Listado_Grupos.TabIndex = 4;
        Listado_Grupos.SelectedIndexChanged += Listado_Grupos_SelectedIndexChanged;
        // 
        // label2
        // 
        label2.AutoSize = true;
        label2.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        label2.Location = new Point(9, 15);
        label2.Name = "label2";
        label2.Size = new Size(66, 16);
        label2.TabIndex = 0;
        label2.Text = "BUSCAR:";
        // 
        // Txt_Buscar
        // 
        Txt_Buscar.BackColor = Color.White;
        Txt_Buscar.BorderStyle = BorderStyle.FixedSingle;
        Txt_Buscar.ForeColor = Color.Black;
        Txt_Buscar.Location = new Point(80, 12);
        Txt_Buscar.MaxLength = 64;
        Txt_Buscar.Name = "Txt_Buscar";
        Txt_Buscar.Size = new Size(300, 22);
        Txt_Buscar.TabIndex = 1;
        Txt_Buscar.TextChanged += Txt_Buscar_TextChanged;
        // 
        // Chk_Habilitados
        // 
        Chk_Habilitados.AutoSize = true;
        Chk_Habilitados.Checked = true;
        Chk_Habilitados.CheckState = CheckState.Checked;
        Chk_Habilitados.Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Bold, GraphicsUnit.Pixel, 0);
        Chk_Habilitados.Location = new Point(395, 13);
        Chk_Habilitados.Name = "Chk_Habilitados";
        Chk_Habilitados.Size = new Size(198, 20);
        Chk_Habilitados.TabIndex = 2;
        Chk_Habilitados.Text = "Sólo clientes habilitados";
        Chk_Habilitados.UseVisualStyleBackColor = true;
        Chk_Habilitados.CheckedChanged += Chk_Habilitados_CheckedChanged;
        // 
        // Btn_Cliente_Agregar
        // 
        Btn_Cliente_Agregar.BackColor = Color.White;
        Btn_Cliente_Agregar.FlatAppearance.BorderColor = Color.Gray;
        Btn_Cliente_Agregar.FlatStyle = FlatStyle.Flat;
        Btn_Cliente_Agregar.Image = Properties.Resources.agregar_16x16;
        Btn_Cliente_Agregar.Location = new Point(12, 44);
        Btn_Cliente_Agregar.Name = "Btn_Cliente_Agregar";
        Btn_Cliente_Agregar.Size = new Size(150, 32);
        Btn_Cliente_Agregar.TabIndex = 3;
        Btn_Cliente_Agregar.Text = "Agregar cliente";
        Btn_Cliente_Agregar.TextAlign = ContentAlignment.MiddleRight;
        Btn_Cliente_Agregar.TextImageRelation = TextImageRelation.ImageBeforeText;
        Btn_Cliente_Agregar.UseVisualStyleBackColor = false;
        Btn_Cliente_Agregar.Click += Btn_Cliente_Agregar_Click;
        // 
        // Btn_Cliente_Modificar
        // 
        Btn_Cliente_Modificar.BackColor = Color.White;
        Btn_Cliente_Modificar.FlatAppearance.BorderColor = Color.Gray;
        Btn_Cliente_Modificar.FlatStyle = FlatStyle.Flat;
        Btn_Cliente_Modificar.Image = Properties.Resources.editar_16x16;
        Btn_Cliente_Modificar.Location = new Point(168, 44);
        Btn_Cliente_Modificar.Name = "Btn_Cliente_Modificar";
        Btn_Cliente_Modificar.Size = new Size(150, 32);
        Btn_Cliente_Modificar.TabIndex = 4;
        Btn_Cliente_Modificar.Text = "Modificar";
        Btn_Cliente_Modificar.TextAlign = ContentAlignment.MiddleRight;
        Btn_Cliente_Modificar.TextImageRelation = TextImageRelation.ImageBeforeText;
        Btn_Cliente_Modificar.UseVisualStyleBackColor = false;
        Btn_Cliente_Modificar.Click += Btn_Cliente_Modificar_Click;
        // 
        // Btn_Cliente_Eliminar
        // 
        Btn_Cliente_Eliminar.BackColor = Color.White;
        Btn_Cliente_Eliminar.FlatAppearance.BorderColor = Color.Gray;
        Btn_Cliente_Eliminar.FlatStyle = FlatStyle.Flat;
        Btn_Cliente_Eliminar.Image = Properties.Resources.eliminar_16x16;
        Btn_Cliente_Eliminar.Location = new Point(324, 44);
        Btn_Cliente_Eliminar.Name = "Btn_Cliente_Eliminar";
        Btn_Cliente_Eliminar.Size = new Size(150, 32);
        Btn_Cliente_Eliminar.TabIndex = 5;
        Btn_Cliente_Eliminar.Text = "Eliminar";
        Btn_Cliente_Eliminar.TextAlign = ContentAlignment.MiddleRight;
        Btn_Cliente_Eliminar.TextImageRelation = TextImageRelation.ImageBeforeText;
        Btn_Cliente_Eliminar.UseVisualStyleBackColor = false;
        Btn_Cliente_Eliminar.Click += Btn_Cliente_Eliminar_Click;
        // 
        // Listado_Clientes
        // 
        Listado_Clientes.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
        Listado_Clientes.BackColor = Color.Ivory;
        Listado_Clientes.BorderStyle = BorderStyle.FixedSingle;
        Listado_Clientes.ForeColor = Color.Black;
        Listado_Clientes.FullRowSelect = true;
        Listado_Clientes.GridLines = true;
        Listado_Clientes.HeaderStyle = ColumnHeaderStyle.Nonclickable;
        Listado_Clientes.HideSelection = false;
        Listado_Clientes.Location = new Point(12, 84);
        Listado_Clientes.MultiSelect = false;
        Listado_Clientes.Name = "Listado_Clientes";
        Listado_Clientes.Size = new Size(662, 520);
        Listado_Clientes.TabIndex = 6;
        Listado_Clientes.UseCompatibleStateImageBehavior = false;
        Listado_Clientes.View = View.Details;
        Listado_Clientes.MouseDoubleClick += Listado_Clientes_MouseDoubleClick;
        // 
        // MainForm
        // 
        AutoScaleMode = AutoScaleMode.None;
        BackColor = Color.WhiteSmoke;
        ClientSize = new Size(1000, 640);
        Controls.Add(Paneles);
        Controls.Add(Menu_Principal);
        Font = new Font("Microsoft Sans Serif", 13F, FontStyle.Regular, GraphicsUnit.Pixel, 0);
        ForeColor = Color.Black;
        MainMenuStrip = Menu_Principal;
        Name = "MainForm";
        StartPosition = FormStartPosition.CenterScreen;
        Text = "Mis Clientes";
        Load += MainForm_Load;
        Menu_Principal.ResumeLayout(false);
        Menu_Principal.PerformLayout();
        Paneles.Panel1.ResumeLayout(false);
        Paneles.Panel1.PerformLayout();
        Paneles.Panel2.ResumeLayout(false);
        Paneles.Panel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)Paneles).EndInit();
        Paneles.ResumeLayout(false);
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion

    private MenuStrip Menu_Principal;
    private ToolStripMenuItem Mnu_Trabajos;
    private ToolStripMenuItem Mnu_Almacenamiento;
    private ToolStripMenuItem Mnu_Columnas;
    private ToolStripMenuItem Mnu_Acerca;
    private ToolStripMenuItem Mnu_Salir;
    private SplitContainer Paneles;
    private Label label1;
    private Button Btn_Grupo_Agregar;
    private Button Btn_Grupo_Modificar;
    private Button Btn_Grupo_Eliminar;
    private ListBox Listado_Grupos;
    private Label label2;
    private TextBox Txt_Buscar;
    private CheckBox Chk_Habilitados;
    private Button Btn_Cliente_Agregar;
    private Button Btn_Cliente_Modificar;
    private Button Btn_Cliente_Eliminar;
    private ListView Listado_Clientes;
}
