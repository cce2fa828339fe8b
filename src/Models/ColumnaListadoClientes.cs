/*
 * Plain settings record with a visibility flag, a width and a name. The empty constructor leaves
 * Nombre null, Visible false and Ancho 0.
 */
namespace MisClientes.App.Models
{
    using System;

    public sealed class ColumnaListadoClientes
    {
        //-------------------------------------------------
        #region CAMPOS
        public Boolean Visible;
        public Int32 Ancho;
        public String Nombre;
        #endregion
        //-------------------------------------------------
        #region CONSTRUCTOR
        public ColumnaListadoClientes()
        {
        }
        #endregion
        //-------------------------------------------------
    }
}
