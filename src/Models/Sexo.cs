/*
 * Index and name pair whose ToString gives the name. There is no constructor, so Nombre starts
 * null and ToString returns null until it is set.
 */
namespace MisClientes.App.Models
{
    using System;

    public sealed class Sexo
    {
        //-------------------------------------------------
        #region CAMPOS
        public Int32 Indice;
        public String Nombre;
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
