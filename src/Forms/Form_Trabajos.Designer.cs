using System.Drawing;
using System.Windows.Forms;
using MisClientes.App.Models;
using MisClientes.App.Helpers;
using MisClientes.App.Repositories;

namespace MisClientes.App.Forms
{
	partial class Form_Trabajos
	{
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.TextBox Txt_Cliente;
		private System.Windows.Forms.Button Btn_Sel_Cliente;
		private System.Windows.Forms.DateTimePicker Txt_Fecha_Desde;
		private System.Windows.Forms.DateTimePicker Txt_Fecha_Hasta;
		private System.Windows.Forms.Button Btn_Agregar;
		private System.Windows.Forms.Button Btn_Modificar;
		private System.Windows.Forms.Button Btn_Eliminar;
		private System.Windows.Forms.ListView Listado_Trabajos;
		private System.Windows.Forms.ColumnHeader ColFH;
		private System.Windows.Forms.ColumnHeader ColCliente;
		private System.Windows.Forms.ColumnHeader ColValor;
		private System.Windows.Forms.ColumnHeader ColDetalle;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button Btn_Cargar;
		private System.Windows.Forms.SplitContainer Paneles;
		private System.Windows.Forms.GroupBox Grp_Toolbar;
		private System.Windows.Forms.Button Btn_ExportarExcel;
		private System.Windows.Forms.Button Btn_Todos;
		private System.Windows.Forms.ColumnHeader ColEstado;

		// Codigo generado por el Diseñador de Windows Forms

		protected override void Dispose ( bool disposing )
		{
			if ( disposing && ( components != null ) )
			{
				components.Dispose ();
			}
			base.Dispose ( disposing );
		}

		private void InitializeComponent ()
		{
			Txt_Cliente = new TextBox ();
			Btn_Sel_Cliente = new Button ();
			Txt_Fecha_Desde = new DateTimePicker ();
			Txt_Fecha_Hasta = new DateTimePicker ();
			Btn_Agregar = new Button ();
			Btn_Modificar = new Button ();
			Btn_Eliminar = new Button ();
			Listado_Trabajos = new ListView ();
			ColFH = new ColumnHeader ();
			ColCliente = new ColumnHeader ();
			ColEstado = new ColumnHeader ();
			ColValor = new ColumnHeader ();
			ColDetalle = new ColumnHeader ();
			label1 = new Label ();
			label2 = new Label ();
			label3 = new Label ();
			Btn_Cargar = new Button ();
			Paneles = new SplitContainer ();
			Grp_Toolbar = new GroupBox ();
			Btn_Todos = new Button ();
			Btn_ExportarExcel = new Button ();
			( (System.ComponentModel.ISupportInitialize)Paneles ).BeginInit ();
			Paneles.Panel1.SuspendLayout ();
			Paneles.Panel2.SuspendLayout ();
			Paneles.SuspendLayout ();
			Grp_Toolbar.SuspendLayout ();
			SuspendLayout ();
			// 
			// Txt_Cliente
			// 
			Txt_Cliente.BackColor = Color.FromArgb ( 64 , 64 , 64 );
			Txt_Cliente.BorderStyle = BorderStyle.FixedSingle;
			Txt_Cliente.Font = new Font ( "Microsoft Sans Serif" , 13F , FontStyle.Bold , GraphicsUnit.Pixel );
			Txt_Cliente.ForeColor = Color.Lime;
			Txt_Cliente.Location = new Point ( 92 , 21 );
			Txt_Cliente.MaxLength = 1024;
			Txt_Cliente.Name = "Txt_Cliente";
			Txt_Cliente.ReadOnly = true;
			Txt_Cliente.Size = new Size ( 370 , 22 );
			Txt_Cliente.TabIndex = 0;
			Txt_Cliente.TabStop = false;
			// 
			// Btn_Sel_Cliente
			// 
			Btn_Sel_Cliente.BackColor = Color.DodgerBlue;
			Btn_Sel_Cliente.FlatAppearance.BorderColor = Color.DarkBlue;
			Btn_Sel_Cliente.FlatStyle = FlatStyle.Flat;
			Btn_Sel_Cliente.Font = new Font ( "Microsoft Sans Serif" , 11F , FontStyle.Regular , GraphicsUnit.Pixel );
			Btn_Sel_Cliente.ForeColor = Color.White;
			Btn_Sel_Cliente.Location = new Point ( 468 , 21 );
			Btn_Sel_Cliente.Name = "Btn_Sel_Cliente";
			Btn_Sel_Cliente.Size = new Size ( 140 , 22 );
			Btn_Sel_Cliente.TabIndex = 1;
			Btn_Sel_Cliente.Text = "SELECCIONAR ...";
			Btn_Sel_Cliente.UseVisualStyleBackColor = false;
			Btn_Sel_Cliente.Click += Btn_Sel_Cliente_Click;
			// 
			// Txt_Fecha_Desde
			// 
			Txt_Fecha_Desde.CustomFormat = "dd/MM/yyyy";
			Txt_Fecha_Desde.Format = DateTimePickerFormat.Custom;
			Txt_Fecha_Desde.Location = new Point ( 92 , 49 );
			Txt_Fecha_Desde.Name = "Txt_Fecha_Desde";
			Txt_Fecha_Desde.Size = new Size ( 114 , 22 );
			Txt_Fecha_Desde.TabIndex = 2;
			// 
			// Txt_Fecha_Hasta
			// 
			Txt_Fecha_Hasta.CustomFormat = "dd/MM/yyyy";
			Txt_Fecha_Hasta.Format = DateTimePickerFormat.Custom;
			Txt_Fecha_Hasta.Location = new Point ( 295 , 49 );
			Txt_Fecha_Hasta.Name = "Txt_Fecha_Hasta";
			Txt_Fecha_Hasta.Size = new Size ( 114 , 22 );
			Txt_Fecha_Hasta.TabIndex = 3;
			// 
			// Btn_Agregar
			// 
			Btn_Agregar.BackColor = Color.White;
			Btn_Agregar.FlatAppearance.BorderColor = Color.Gray;
			Btn_Agregar.FlatStyle = FlatStyle.Flat;
			Btn_Agregar.Image = Properties.Resources.agregar_16x16;
			Btn_Agregar.Location = new Point ( 12 , 96 );
			Btn_Agregar.Name = "Btn_Agregar";
			Btn_Agregar.Size = new Size ( 150 , 32 );
			Btn_Agregar.TabIndex = 4;
			Btn_Agregar.Text = "Agregar trabajo";
			Btn_Agregar.TextAlign = ContentAlignment.MiddleRight;
			Btn_Agregar.TextImageRelation = TextImageRelation.ImageBeforeText;
			Btn_Agregar.UseVisualStyleBackColor = false;
			Btn_Agregar.Click += Btn_Agregar_Click;
			// 
			// Btn_Modificar
			// 
			Btn_Modificar.BackColor = Color.White;
			Btn_Modificar.FlatAppearance.BorderColor = Color.Gray;
			Btn_Modificar.FlatStyle = FlatStyle.Flat;
			Btn_Modificar.Image = Properties.Resources.editar_16x16;
			Btn_Modificar.Location = new Point ( 168 , 96 );
			Btn_Modificar.Name = "Btn_Modificar";
			Btn_Modificar.Size = new Size ( 150 , 32 );
			Btn_Modificar.TabIndex = 5;
			Btn_Modificar.Text = "Modificar";
			Btn_Modificar.TextAlign = ContentAlignment.MiddleRight;
			Btn_Modificar.TextImageRelation = TextImageRelation.ImageBeforeText;
			Btn_Modificar.UseVisualStyleBackColor = false;
			Btn_Modificar.Click += Btn_Modificar_Click;
			// 
			// Btn_Eliminar
			// 
			Btn_Eliminar.BackColor = Color.White;
			Btn_Eliminar.FlatAppearance.BorderColor = Color.Gray;
			Btn_Eliminar.FlatStyle = FlatStyle.Flat;
			Btn_Eliminar.Image = Properties.Resources.eliminar_16x16;
			Btn_Eliminar.Location = new Point ( 324 , 96 );
			Btn_Eliminar.Name = "Btn_Eliminar";
			Btn_Eliminar.Size = new Size ( 150 , 32 );
			Btn_Eliminar.TabIndex = 6;
			Btn_Eliminar.Text = "Eliminar";
			Btn_Eliminar.TextAlign = ContentAlignment.MiddleRight;
			Btn_Eliminar.TextImageRelation = TextImageRelation.ImageBeforeText;
			Btn_Eliminar.UseVisualStyleBackColor = false;
			Btn_Eliminar.Click += Btn_Eliminar_Click;
			// 
			// Listado_Trabajos
			// 
			Listado_Trabajos.BackColor = Color.Ivory;
			Listado_Trabajos.BorderStyle = BorderStyle.None;
			Listado_Trabajos.Columns.AddRange ( new ColumnHeader[] { ColFH, ColCliente, ColEstado, ColValor, ColDetalle } );
			Listado_Trabajos.Dock = DockStyle.Fill;
			Listado_Trabajos.ForeColor = Color.Black;
			Listado_Trabajos.FullRowSelect = true;
			Listado_Trabajos.GridLines = true;
			Listado_Trabajos.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			Listado_Trabajos.HideSelection = false;
			Listado_Trabajos.Location = new Point ( 0 , 0 );
			Listado_Trabajos.Name = "Listado_Trabajos";
			Listado_Trabajos.Size = new Size ( 984 , 472 );
			Listado_Trabajos.TabIndex = 7;
			Listado_Trabajos.UseCompatibleStateImageBehavior = false;
			Listado_Trabajos.View = View.Details;
			Listado_Trabajos.MouseDoubleClick += Listado_Trabajos_MouseDoubleClick;
			// 
			// ColFH
			// 
			ColFH.Text = "Fecha y hora";
			ColFH.Width = 115;
			// 
			// ColCliente
			// 
			ColCliente.Text = "Cliente";
			ColCliente.Width = 325;
			// 
			// ColEstado
			// 
			ColEstado.Text = "Estado";
			ColEstado.Width = 89;
			// 
			// ColValor
			// 
			ColValor.Text = "Valor $";
			ColValor.TextAlign = HorizontalAlignment.Right;
			ColValor.Width = 74;
			// 
			// ColDetalle
			// 
			ColDetalle.Text = "Detalle";
			ColDetalle.Width = 344;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Font = new Font ( "Microsoft Sans Serif" , 13F , FontStyle.Bold , GraphicsUnit.Pixel );
			label1.Location = new Point ( 11 , 23 );
			label1.Name = "label1";
			label1.Size = new Size ( 75 , 16 );
			label1.TabIndex = 8;
			label1.Text = "CLIENTE:";
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Font = new Font ( "Microsoft Sans Serif" , 13F , FontStyle.Bold , GraphicsUnit.Pixel );
			label2.Location = new Point ( 22 , 52 );
			label2.Name = "label2";
			label2.Size = new Size ( 64 , 16 );
			label2.TabIndex = 9;
			label2.Text = "DESDE:";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Font = new Font ( "Microsoft Sans Serif" , 13F , FontStyle.Bold , GraphicsUnit.Pixel );
			label3.Location = new Point ( 226 , 52 );
			label3.Name = "label3";
			label3.Size = new Size ( 63 , 16 );
			label3.TabIndex = 10;
			label3.Text = "HASTA:";
			// 
			// Btn_Cargar
			// 
			Btn_Cargar.BackColor = Color.ForestGreen;
			Btn_Cargar.FlatAppearance.BorderColor = Color.DarkGreen;
			Btn_Cargar.FlatStyle = FlatStyle.Flat;
			Btn_Cargar.Font = new Font ( "Microsoft Sans Serif" , 13F , FontStyle.Bold , GraphicsUnit.Pixel );
			Btn_Cargar.ForeColor = Color.White;
			Btn_Cargar.Location = new Point ( 788 , 21 );
			Btn_Cargar.Name = "Btn_Cargar";
			Btn_Cargar.Size = new Size ( 140 , 50 );
			Btn_Cargar.TabIndex = 11;
			Btn_Cargar.Text = "Generar listado";
			Btn_Cargar.UseVisualStyleBackColor = false;
			Btn_Cargar.Click += Btn_Cargar_Click;
			// 
			// Paneles
			// 
			Paneles.Dock = DockStyle.Fill;
			Paneles.FixedPanel = FixedPanel.Panel1;
			Paneles.IsSplitterFixed = true;
			Paneles.Location = new Point ( 0 , 0 );
			Paneles.Name = "Paneles";
			Paneles.Orientation = Orientation.Horizontal;
			// 
			// Paneles.Panel1
			// 
			Paneles.Panel1.Controls.Add ( Grp_Toolbar );
			Paneles.Panel1.Controls.Add ( Btn_ExportarExcel );
			Paneles.Panel1.Controls.Add ( Btn_Eliminar );
			Paneles.Panel1.Controls.Add ( Btn_Agregar );
			Paneles.Panel1.Controls.Add ( Btn_Modificar );
			// 
			// Paneles.Panel2
			// 
			Paneles.Panel2.Controls.Add ( Listado_Trabajos );
			Paneles.Size = new Size ( 984 , 611 );
			Paneles.SplitterDistance = 138;
			Paneles.SplitterWidth = 1;
			Paneles.TabIndex = 12;
			// 
			// Grp_Toolbar
			// 
			Grp_Toolbar.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			Grp_Toolbar.Controls.Add ( Btn_Todos );
			Grp_Toolbar.Controls.Add ( label1 );
			Grp_Toolbar.Controls.Add ( Txt_Fecha_Hasta );
			Grp_Toolbar.Controls.Add ( Txt_Fecha_Desde );
			Grp_Toolbar.Controls.Add ( Btn_Cargar );
			Grp_Toolbar.Controls.Add ( label2 );
			Grp_Toolbar.Controls.Add ( Txt_Cliente );
			Grp_Toolbar.Controls.Add ( Btn_Sel_Cliente );
			Grp_Toolbar.Controls.Add ( label3 );
			Grp_Toolbar.Location = new Point ( 12 , 4 );
			Grp_Toolbar.Name = "Grp_Toolbar";
			Grp_Toolbar.Size = new Size ( 960 , 86 );
			Grp_Toolbar.TabIndex = 13;
			Grp_Toolbar.TabStop = false;
			// 
			// Btn_Todos
			// 
			Btn_Todos.BackColor = Color.DodgerBlue;
			Btn_Todos.FlatAppearance.BorderColor = Color.DarkBlue;
			Btn_Todos.FlatStyle = FlatStyle.Flat;
			Btn_Todos.Font = new Font ( "Microsoft Sans Serif" , 11F , FontStyle.Regular , GraphicsUnit.Pixel );
			Btn_Todos.ForeColor = Color.White;
			Btn_Todos.Location = new Point ( 614 , 21 );
			Btn_Todos.Name = "Btn_Todos";
			Btn_Todos.Size = new Size ( 140 , 22 );
			Btn_Todos.TabIndex = 12;
			Btn_Todos.Text = "TODOS LOS CLIENTES";
			Btn_Todos.UseVisualStyleBackColor = false;
			Btn_Todos.Click += Btn_Todos_Click;
			// 
			// Btn_ExportarExcel
			// 
			Btn_ExportarExcel.BackColor = Color.White;
			Btn_ExportarExcel.FlatAppearance.BorderColor = Color.Gray;
			Btn_ExportarExcel.FlatStyle = FlatStyle.Flat;
			Btn_ExportarExcel.Image = Properties.Resources.excel_16x16;
			Btn_ExportarExcel.Location = new Point ( 480 , 96 );
			Btn_ExportarExcel.Name = "Btn_ExportarExcel";
			Btn_ExportarExcel.Size = new Size ( 150 , 32 );
			Btn_ExportarExcel.TabIndex = 12;
			Btn_ExportarExcel.Text = "Exportar a Excel";
			Btn_ExportarExcel.TextAlign = ContentAlignment.MiddleRight;
			Btn_ExportarExcel.TextImageRelation = TextImageRelation.ImageBeforeText;
			Btn_ExportarExcel.UseVisualStyleBackColor = false;
			Btn_ExportarExcel.Click += Btn_ExportarExcel_Click;
			// 
			// Form_Trabajos
			// 
			AutoScaleMode = AutoScaleMode.None;
			BackColor = Color.WhiteSmoke;
			ClientSize = new Size ( 984 , 611 );
			Controls.Add ( Paneles );
			Font = new Font ( "Microsoft Sans Serif" , 13F , FontStyle.Regular , GraphicsUnit.Pixel );
			ForeColor = Color.Black;
			Name = "Form_Trabajos";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Trabajos";
			WindowState = FormWindowState.Maximized;
			Shown += Form_Trabajos_Shown;
			Paneles.Panel1.ResumeLayout ( false );
			Paneles.Panel2.ResumeLayout ( false );
			( (System.ComponentModel.ISupportInitialize)Paneles ).EndInit ();
			Paneles.ResumeLayout ( false );
			Grp_Toolbar.ResumeLayout ( false );
			Grp_Toolbar.PerformLayout ();
			ResumeLayout ( false );
		}
	}
}
