/*
 * Index and name of a job state, as listed in TrabajoEstadosRepository. ToString returns the name,
 * which stays null if an instance is created without setting it.
 */
namespace MisClientes.App.Models
{
    using System;

    public sealed class TrabajoEstado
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
