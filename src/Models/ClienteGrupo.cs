/*
 * Pairs a client index with a group index. The constructor does nothing, so both fields start at 0
 * until set.
 */
namespace MisClientes.App.Models
{
    using System;

    public sealed class ClienteGrupo
    {
        //-------------------------------------------------
        #region CAMPOS
        public Int32 Indice_Cliente;
        public Int32 Indice_Grupo;
        #endregion
        //-------------------------------------------------
        #region CONSTRUCTOR
        public ClienteGrupo()
        {
        }
        #endregion
        //-------------------------------------------------
    }
}
