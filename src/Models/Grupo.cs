/*
 * Index and name pair, defaulting to 0 and an empty string. ToString returns the name, so WinForms
 * lists and combo boxes that show items through ToString display it directly.
 */
namespace MisClientes.App.Models
{
    using System;

    public sealed class Grupo
    {
        //-------------------------------------------------
        #region CAMPOS
        public Int32 Indice;
        public String Nombre;
        #endregion
        //-------------------------------------------------
        #region CONSTRUCTOR
        public Grupo()
        {
            Indice = 0;
            Nombre = String.Empty;
        }
        #endregion
        //-------------------------------------------------
        #region ToString()
        public override String ToString()
        {
            return Nombre;
        }
        #endregion
        //-------------------------------------------------
    }
}
