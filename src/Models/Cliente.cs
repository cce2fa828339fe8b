/*
 * Holds one client record as public fields. The constructor sets them so that no string is null,
 * both dates equal VariosHelper.SIN_FECHA and the group list is empty. Two computed properties
 * derive display values: Edad turns Fecha_Nac into whole years, and Telefonos joins the non-empty
 * phone fields with commas.
 */
namespace MisClientes.App.Models
{
    using System;
    using System.Text;

    using MisClientes.App.Helpers;

    public sealed class Cliente
    {
        //-------------------------------------------------
        #region CAMPOS
        public Int32 Indice;
        public Boolean Habilitado;
        public DateTime Fecha_Alta;
        public String Nombre_Completo;
        public String Apellido;
        public String Nombre;
        public Int32 Indice_Sexo;
        public DateTime Fecha_Nac;
        public String Documento;
        public String CUIT_CUIL;
        public String Direccion;
        public String Localidad;
        public String CodPostal;
        public String Provincia;
        public String Pais;
        public String Tel1;
        public String Tel2;
        public String Tel3;
        public String Email;
        public String Web;
        public String Info;
        public Int32[] Grupos;
        #endregion
        //-------------------------------------------------
        #region CONSTRUCTOR
        public Cliente()
        {
            Indice = 0;
            Habilitado = false;
            // SIN_FECHA marks an unset date. Code that reads the year treats 1000 or less as "no
            // date".
            Fecha_Alta = VariosHelper.SIN_FECHA;
            Nombre_Completo = String.Empty;
            Apellido = String.Empty;
            Nombre = String.Empty;
            Indice_Sexo = 0;
            Fecha_Nac = VariosHelper.SIN_FECHA;
            Documento = String.Empty;
            CUIT_CUIL = String.Empty;
            Direccion = String.Empty;
            Localidad = String.Empty;
            CodPostal = String.Empty;
            Provincia = String.Empty;
            Pais = String.Empty;
            Tel1 = String.Empty;
            Tel2 = String.Empty;
            Tel3 = String.Empty;
            Email = String.Empty;
            Web = String.Empty;
            Info = String.Empty;
            // This is an empty array, not null, so code that loops over Grupos needs no null
            // check.
            Grupos = new Int32[0];
        }
        #endregion
        //-------------------------------------------------
        #region PROPIEDADES CALCULADAS
        public Int32 Edad
        {
            get
            {
                Int32 edad = 0;

                // A birth year of 1000 or less counts as unknown, and the age stays 0.
                if (Fecha_Nac.Year > 1000)
                {
                    DateTime hoy = DateTime.Today;

                    edad = hoy.Year - Fecha_Nac.Year;

                    // One year comes off if the birthday has not yet come this year. Someone born
                    // in June and checked in March, 24 calendar years later, gets 24 from the
                    // subtraction. Their birth date is later than today moved back 24 years, so
                    // the result is 23.
                    if (Fecha_Nac > hoy.AddYears(-edad))
                    {
                        edad--;
                    }
                }
                
                return edad;
            }
        }

        public String Telefonos
        {
            get
            {
                // This relies on the constructor's empty strings, because Length on a null phone
                // field would throw.
                StringBuilder telefonos = new StringBuilder();

                if (Tel1.Length > 0)
                {
                    telefonos.Append(Tel1);
                }

                if (Tel2.Length > 0)
                {
                    // A separator is added only when the builder already holds text, so empty
                    // fields leave no stray commas. With Tel1 empty, Tel2 "111" and Tel3 "222",
                    // the result is "111, 222".
                    if (telefonos.Length > 0)
                    {
                        telefonos.Append(", ");
                    }

                    telefonos.Append(Tel2);
                }

                if (Tel3.Length > 0)
                {
                    if (telefonos.Length > 0)
                    {
                        telefonos.Append(", ");
                    }

                    telefonos.Append(Tel3);
                }

                return telefonos.ToString();
            }
        }
        #endregion
        //-------------------------------------------------
    }
}
