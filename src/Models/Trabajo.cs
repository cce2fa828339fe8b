/*
 * One job record: its client index, a date and time, a state index, an amount and free text. The
 * constructor sets the date to SIN_FECHA and everything else to zero or empty.
 * _Cliente_Nombre_Completo is not read from the `trabajos` table; TrabajosRepository fills it from
 * client data after loading.
 */
namespace MisClientes.App.Models
{
    using System;

    using MisClientes.App.Helpers;

    public sealed class Trabajo
    {
        //-------------------------------------------------
        #region CAMPOS
        public Int32 Indice;
        public Int32 Indice_Cliente;
        public DateTime Fecha_Hora;
        public Int32 Indice_Estado;
        public Double Valor;
        public String Detalle;
        public String _Cliente_Nombre_Completo;
        #endregion
        //-------------------------------------------------
        #region CONSTRUCTOR
        public Trabajo()
        {
            Indice = 0;
            Indice_Cliente = 0;
            Fecha_Hora = VariosHelper.SIN_FECHA;
            Indice_Estado = 0;
            Valor = 0;
            Detalle = String.Empty; 
            _Cliente_Nombre_Completo = String.Empty;
        }
        #endregion
        //-------------------------------------------------
    }
}
