/*
 * Lists the jobs for one client, or for all clients when the client index is 0, between the two
 * picker dates. The form opens non-modally through Mostrar and fills its list when first shown.
 * Choosing a client, adding, editing or deleting each ends by calling Rellenar_Listado_Trabajos
 * again. Add and edit reload only when the static RECARGAR flag of the save dialog is set. Each
 * list row keeps its Trabajo in Tag, so edit, delete and the Excel export all read from the rows
 * currently shown.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using MisClientes.App.Helpers;
using MisClientes.App.Models;
using MisClientes.App.Repositories;

using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace MisClientes.App.Forms
{
	public partial class Form_Trabajos : Form
	{
		/// <summary>
		/// A value of 0 means all clients, as set by Btn_Todos_Click and checked in the
		/// constructor.
		/// </summary>
		private int Indice_Cliente;
		/// <summary>
		/// Replaced by each load that passes the date check; left unchanged when the load fails.
		/// </summary>
		private Trabajo[] Trabajos;

		public static void Mostrar ( int indice_cliente )
		{
			new Form_Trabajos ( indice_cliente ).Show ();
		}

		public Form_Trabajos ( int indice_cliente )
		{
			Indice_Cliente = indice_cliente;

			InitializeComponent ();

			Icon = MainForm.Instancia.Icon;
			// An early start date makes the first listing cover all past jobs; the end picker
			// keeps its default value, the current date.
			Txt_Fecha_Desde.Text = "01/01/1900";
			// Index 0 has no client to look up, so the shared all-clients entry supplies the name.
			Txt_Cliente.Text = Indice_Cliente == 0 ? ClientesRepository.TODOS_LOS_CLIENTES.Nombre_Completo : ClientesRepository.Nombre_Completo_segun_Indice ( Indice_Cliente );
		}

		//################################################################################################
		//	E V E N T O S
		//################################################################################################

		private void Form_Trabajos_Shown ( object sender , EventArgs e )
		{
			BringToFront ();
			// The first listing runs only once the form is on screen, so a date error appears over
			// the visible window.
			Rellenar_Listado_Trabajos ();
		}

		internal void Rellenar_Listado_Trabajos ()
		{
			// Starts as true, so a parse failure, a repository exception or a start date later
			// than the end date all end with the same message.
			var hubo_error = true;

			try
			{
				// The format matches the pickers' CustomFormat; a null provider means the current
				// culture is used.
				var fecha_desde = DateTime.ParseExact ( Txt_Fecha_Desde.Text , "dd/MM/yyyy" , null );
				var fecha_hasta = DateTime.ParseExact ( Txt_Fecha_Hasta.Text , "dd/MM/yyyy" , null );

				// Equal dates pass, since a zero comparison is accepted; a reversed range skips
				// loading and leaves the old rows in place.
				if ( fecha_hasta.CompareTo ( fecha_desde ) >= 0 )
				{
					// Cargar la lista de trabajos en base a la busqueda efectuada.

					Trabajos = TrabajosRepository.Cargar ( Indice_Cliente , fecha_desde , fecha_hasta );

					// Mostrar lista de trabajos en el listview.

					Listado_Trabajos.BeginUpdate ();
					Listado_Trabajos.Items.Clear ();

					foreach ( Trabajo trabajo in Trabajos )
					{
						// Tag carries the Trabajo so later handlers can recover it from a selected
						// row without another lookup.
						var item = new ListViewItem ( trabajo.Fecha_Hora.ToString ( "dd/MM/yyyy HH:mm" ) ) { Tag = trabajo };
						item.SubItems.Add ( trabajo._Cliente_Nombre_Completo );
						item.SubItems.Add ( TrabajoEstadosRepository.Nombre_segun_Indice ( trabajo.Indice_Estado ) );
						item.SubItems.Add ( VariosHelper.Double_a_String ( trabajo.Valor ) );
						item.SubItems.Add ( trabajo.Detalle );

						Listado_Trabajos.Items.Add ( item );
					}

					Listado_Trabajos.EndUpdate ();

					hubo_error = false;
				}
			}
			catch ( Exception )
			{
			}

			if ( hubo_error )
			{
				VariosHelper.ERROR ( "Verifique las fechas DESDE y HASTA" );
			}
		}

		private void Btn_Sel_Cliente_Click ( object sender , EventArgs e )
		{
			using ( var form = new Form_Seleccionar_Cliente () )
			{
				form.ShowDialog ( this );
			}

			// RESULTADO is static and is read after the dialog closes; null means no choice was
			// made, so the client and the list stay as they were.
			if ( Form_Seleccionar_Cliente.RESULTADO != null )
			{
				Txt_Cliente.Text = Form_Seleccionar_Cliente.RESULTADO.Nombre_Completo;
				Indice_Cliente = Form_Seleccionar_Cliente.RESULTADO.Indice;
				Rellenar_Listado_Trabajos ();
			}
		}

		private void Btn_Todos_Click ( object sender , EventArgs e )
		{
			Txt_Cliente.Text = ClientesRepository.TODOS_LOS_CLIENTES.Nombre_Completo;
			Indice_Cliente = 0;
			Rellenar_Listado_Trabajos ();
		}

		private void Btn_Cargar_Click ( object sender , EventArgs e )
		{
			Rellenar_Listado_Trabajos ();
		}

		private void Btn_Agregar_Click ( object sender , EventArgs e )
		{
			using ( var form = new Form_Trabajo_Guardar ( Indice_Cliente ) )
			{
				form.ShowDialog ( this );
			}

			if ( Form_Trabajo_Guardar.RECARGAR )
			{
				Rellenar_Listado_Trabajos ();
			}
		}

		private void Btn_Modificar_Click ( object sender , EventArgs e )
		{
			Modificar_Trabajo ();
		}

		private void Listado_Trabajos_MouseDoubleClick ( object sender , MouseEventArgs e )
		{
			Modificar_Trabajo ();
		}

		private void Modificar_Trabajo ()
		{
			if ( Listado_Trabajos.SelectedItems.Count > 0 )
			{
				// With several rows selected, only the first one is edited.
				using ( var form = new Form_Trabajo_Guardar ( (Trabajo)Listado_Trabajos.SelectedItems[ 0 ].Tag ) )
				{
					form.ShowDialog ( this );
				}

				if ( Form_Trabajo_Guardar.RECARGAR )
				{
					Rellenar_Listado_Trabajos ();
				}
			}
		}

		private void Btn_Eliminar_Click ( object sender , EventArgs e )
		{
			if ( Listado_Trabajos.SelectedItems.Count > 0 )
			{
				var indice = ( (Trabajo)Listado_Trabajos.SelectedItems[ 0 ].Tag ).Indice;

				if ( MessageBox.Show ( "Eliminar el trabajo seleccionado ?" , "ADVERTENCIA" , MessageBoxButtons.YesNo , MessageBoxIcon.Warning ) == DialogResult.Yes )
				{
					// The list reloads even when deletion fails, so it reflects what the
					// repository now holds.
					if ( !TrabajosRepository.Eliminar ( indice ) ) VariosHelper.ERROR ( "No se pudo eliminar el trabajo" );
					Rellenar_Listado_Trabajos ();
				}
			}
		}

		private void Btn_ExportarExcel_Click ( object sender , EventArgs e )
		{
			using ( var dialogo = new SaveFileDialog () )
			{
				dialogo.DefaultExt = "xlsx";
				dialogo.FileName = "trabajos";
				dialogo.Filter = "Archivos Excel (*.xlsx)|*.xlsx|Todos los archivos (*.*)|*.*";
				dialogo.FilterIndex = 0;
				if ( dialogo.ShowDialog ( this ) == DialogResult.OK )
				{
					var guardado_ok = false;

					var workbook = new XSSFWorkbook ();
					var sheet = workbook.CreateSheet ( "Trabajos" );

					var fuente1 = workbook.CreateFont ();
					// NPOI measures font height in twentieths of a point, so 40 * 16 = 640 gives a
					// 32-point title font.
					fuente1.FontHeight = 40 * 16;
					fuente1.IsBold = true;

					var fuente2 = workbook.CreateFont ();
					fuente2.Color = IndexedColors.White.Index;
					fuente2.IsBold = true;

					var estilo1 = workbook.CreateCellStyle ();
					estilo1.SetFont ( fuente1 );

					var estilo2 = workbook.CreateCellStyle ();
					estilo2.FillForegroundColor = IndexedColors.Black.Index;
					estilo2.FillPattern = FillPattern.SolidForeground;
					estilo2.SetFont ( fuente2 );

					// Row 0 holds the title, row 1 stays empty, row 2 holds the headers and the
					// data starts at row 3.
					var row_01_titulos = sheet.CreateRow ( 2 );
					row_01_titulos.CreateCell ( 0 , CellType.String ).CellStyle = estilo2;
					row_01_titulos.CreateCell ( 1 , CellType.String ).CellStyle = estilo2;
					row_01_titulos.CreateCell ( 2 , CellType.String ).CellStyle = estilo2;
					row_01_titulos.CreateCell ( 3 , CellType.String ).CellStyle = estilo2;
					row_01_titulos.CreateCell ( 4 , CellType.String ).CellStyle = estilo2;

					row_01_titulos.Cells[ 0 ].SetCellValue ( "Fecha y hora" );
					row_01_titulos.Cells[ 1 ].SetCellValue ( "Cliente" );
					row_01_titulos.Cells[ 2 ].SetCellValue ( "Estado" );
					row_01_titulos.Cells[ 3 ].SetCellValue ( "Valor $" );
					row_01_titulos.Cells[ 4 ].SetCellValue ( "Detalle" );

					var fila = 3;
					// The export reads the rows on screen rather than the Trabajos array, so it
					// matches the last listing that was shown.
					foreach ( ListViewItem item in Listado_Trabajos.Items )
					{
						var trabajo = (Trabajo)item.Tag;
						var row_x_trabajo = sheet.CreateRow ( fila );
						row_x_trabajo.CreateCell ( 0 , CellType.String );
						row_x_trabajo.CreateCell ( 1 , CellType.String );
						row_x_trabajo.CreateCell ( 2 , CellType.String );
						row_x_trabajo.CreateCell ( 3 , CellType.Numeric );
						row_x_trabajo.CreateCell ( 4 , CellType.String );

						row_x_trabajo.Cells[ 0 ].SetCellValue ( trabajo.Fecha_Hora.ToString ( "dd/MM/yyyy HH:mm" ) );
						row_x_trabajo.Cells[ 1 ].SetCellValue ( trabajo._Cliente_Nombre_Completo );
						row_x_trabajo.Cells[ 2 ].SetCellValue ( TrabajoEstadosRepository.Nombre_segun_Indice ( trabajo.Indice_Estado ) );
						// The value is written as a number, unlike the formatted string shown in
						// the list.
						row_x_trabajo.Cells[ 3 ].SetCellValue ( trabajo.Valor );
						row_x_trabajo.Cells[ 4 ].SetCellValue ( trabajo.Detalle );

						fila++;
					}

					// Columns are sized before the title row exists, so the large title text does
					// not widen column 0.
					for ( var columna = 0 ; columna < 5 ; columna++ )
					{
						sheet.AutoSizeColumn ( columna );
					}

					var row_titulo_exportacion = sheet.CreateRow ( 0 );
					row_titulo_exportacion.CreateCell ( 0 , CellType.String ).CellStyle = estilo1;
					row_titulo_exportacion.Cells[ 0 ].SetCellValue ( "Trabajos" );

					try
					{
						// File.Create overwrites an existing file, and any write exception leaves
						// guardado_ok false.
						using ( var archivo = System.IO.File.Create ( dialogo.FileName ) )
						{
							workbook.Write ( archivo , false );
							archivo.Close ();
							guardado_ok = true;
						}
					}
					catch ( Exception )
					{
					}
					// The workbook is closed whether or not the save succeeded.
					workbook.Close ();

					if ( guardado_ok )
					{
						MessageBox.Show ( "Listado exportado satisfactoriamente" );
					}
					else
					{
						VariosHelper.ERROR ( "ERROR exportando listado a archivo Excel" );
					}
				}
			}
		}

	}
}
