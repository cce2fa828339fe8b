/*
 * Fixed, in-memory list of three job states, built once in the static constructor. Indices 1 to 3
 * sit at array positions 0 to 2, in that order. Nombre_segun_Indice depends on that order to map
 * an index to its name without searching.
 */
namespace MisClientes.App.Repositories
{
    using System;

    using MisClientes.App.Models;

    public static class TrabajoEstadosRepository
    {
        //-------------------------------------------------
        #region ESTÁTICAS
        public static readonly TrabajoEstado[] Estados;

        static TrabajoEstadosRepository()
        {
            Estados = new TrabajoEstado[]
            {
                new TrabajoEstado()
                { Indice = 1, Nombre = "Finalizado" },
                new TrabajoEstado()
                { Indice = 2, Nombre = "Cancelado" },
                new TrabajoEstado()
                { Indice = 3, Nombre = "Cuota" }
            };
        }

        public static String Nombre_segun_Indice(Int32 indice_estado)
        {
            // 4 es el primer valor fuera del array.
            if (indice_estado <= 0 || indice_estado >= 4)
            {
                return String.Empty;
            }

            // Index 2 reads Estados[1], "Cancelado". An index of 0, a negative index, or 4 and
            // above returns an empty string.
            return Estados[indice_estado - 1].Nombre;
        }
        #endregion
        //-------------------------------------------------
    }
}
