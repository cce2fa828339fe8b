/*
 * Checks that CConfig.Cargar and CConfig.Guardar carry the database settings and the visibility of
 * the client-list columns through a settings file of the test's own, made by
 * BaseDatos.Configuracion_Nueva. Columnas turns the column states into one string so that whole
 * states can be compared.
 */
namespace MisClientes.App.Tests;

[Collection("BaseDatos")]
public class ConfigTests
{
    private static string Columnas()
    {
        // One character per column in MainForm.Columnas_Listado_Clientes order, e.g. four columns
        // with the third hidden give "1101".
        return string.Concat(MainForm.Columnas_Listado_Clientes.Select(columna => columna.Visible ? '1' : '0'));
    }

    [Fact]
    public void Cargar_escribe_el_archivo_la_primera_vez_y_devuelve_lo_guardado()
    {
        var archivo = BaseDatos.Configuracion_Nueva();
        var columnas = Columnas();

        CConfig.Cargar();
        Assert.True(File.Exists(archivo));
        Assert.True(CConfig.DB_Local);

        try
        {
            CConfig.DB_Local = false;
            CConfig.DB_Path = "/mnt/red/clientes";
            MainForm.Columnas_Listado_Clientes[2].Visible = !MainForm.Columnas_Listado_Clientes[2].Visible;
            var cambiadas = Columnas();
            CConfig.Guardar();

            // Flipping column 2 back before loading proves that Cargar restores the saved state,
            // not the one still in memory.
            MainForm.Columnas_Listado_Clientes[2].Visible = !MainForm.Columnas_Listado_Clientes[2].Visible;
            CConfig.Cargar();

            Assert.False(CConfig.DB_Local);
            Assert.Equal("/mnt/red/clientes", CConfig.DB_Path);
            Assert.Equal(cambiadas, Columnas());
        }
        finally
        {
            // The columns are static, so column 2 is put back for the other tests.
            MainForm.Columnas_Listado_Clientes[2].Visible = columnas[2] == '1';
        }
    }

    [Fact]
    public void Un_col_clientes_de_otro_largo_se_ignora()
    {
        // col_clientes has one digit more than there are columns, so Cargar must leave the columns
        // alone while still reading db_local=0.
        File.WriteAllText(BaseDatos.Configuracion_Nueva(), "db_local=0\r\ncol_clientes=" + new string('0', MainForm.Columnas_Listado_Clientes.Length + 1));
        var columnas = Columnas();

        CConfig.Cargar();

        Assert.False(CConfig.DB_Local);
        Assert.Equal(columnas, Columnas());
    }
}
