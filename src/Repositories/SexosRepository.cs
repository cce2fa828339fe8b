/*
 * Holds a fixed in-memory list of three sexes, indexed 0 to 2, and maps an index to its display
 * name.
 */
using MisClientes.App.Models;

namespace MisClientes.App.Repositories
{
	public static class SexosRepository
	{
		public static readonly Sexo[] Sexos;

        static SexosRepository()
		{
			Sexos = new Sexo[]
			{
                new Sexo { Indice = 0, Nombre = "( sin especificar )" },
                new Sexo { Indice = 1, Nombre = "Masculino" },
                new Sexo { Indice = 2, Nombre = "Femenino" },
            };
        }

        public static string Nombre_segun_Indice(int indice_sexo)
		{
            // Only 1 and 2 reach the array; 0 and out-of-range values return an empty string.
            if ((indice_sexo <= 0) || (indice_sexo >= 3)) return string.Empty;

			return Sexos[indice_sexo].Nombre;
		}
    }
}
