/*
 * Checks that DbContext.Iniciar creates mis_clientes.db with its five tables in the configured
 * folder, and that CAlmacenamiento.Cargar stops at a folder that does not exist instead of
 * creating it.
 */
using Microsoft.Data.Sqlite;

namespace MisClientes.App.Tests;

[Collection("BaseDatos")]
public class StorageTests
{
    [Fact]
    public void Iniciar_crea_la_base_con_todas_sus_tablas()
    {
        var carpeta = BaseDatos.Nueva();
        Assert.True(File.Exists(Path.Combine(carpeta, "mis_clientes.db")));

        using var conn = new SqliteConnection(DbContext.STR_CONEXION);
        conn.Open();
        // Joining the names sorted by name gives one string to compare.
        using var cmd = new SqliteCommand("SELECT group_concat(`name`) FROM (SELECT `name` FROM `sqlite_master` WHERE `type`='table' ORDER BY `name`)", conn);
        Assert.Equal("clientes,clientes_grupos,grupos,trabajos,versiones", cmd.ExecuteScalar());
    }

    [Fact]
    public void Una_carpeta_que_no_existe_hace_fallar_Iniciar()
    {
        CConfig.DB_Local = false;
        CConfig.DB_Path = Path.Combine(Path.GetTempPath(), "no_existe_" + Guid.NewGuid().ToString("N"));

        CAlmacenamiento.Cargar();

        Assert.False(CAlmacenamiento.READY);
        // The missing folder is left missing.
        Assert.False(Directory.Exists(CConfig.DB_Path));
    }
}
