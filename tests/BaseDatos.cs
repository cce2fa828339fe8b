using Microsoft.Data.Sqlite;

namespace MisClientes.App.Tests;

/// <summary>
/// The repositories share static state (DbContext.STR_CONEXION, GruposRepository.Grupos), so every
/// test that touches them runs in this one collection, each on a database of its own.
/// </summary>
[CollectionDefinition("BaseDatos", DisableParallelization = true)]
public sealed class ColeccionBaseDatos
{
}

internal static class BaseDatos
{
    /// <summary>
    /// A new, empty database made by DbContext.Iniciar in a temporary folder of its own.
    /// </summary>
    public static string Nueva()
    {
        var carpeta = Path.Combine(Path.GetTempPath(), "mis_clientes_" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(carpeta);
        CConfig.DB_Local = false;
        CConfig.DB_Path = carpeta;
        Assert.True(DbContext.Iniciar());
        GruposRepository.Cargar();
        return carpeta;
    }

    /// <summary>
    /// Makes that write fail from now on, as a refused constraint would, e.g. "UPDATE ON `grupos`";
    /// the write an earlier call made fail works again.
    /// </summary>
    public static void Falla(string escritura)
    {
        using var conn = new SqliteConnection(DbContext.STR_CONEXION);
        conn.Open();
        using var cmd = new SqliteCommand("DROP TRIGGER IF EXISTS `falla`; CREATE TRIGGER `falla` BEFORE " + escritura + " BEGIN SELECT RAISE(ABORT, 'falla'); END", conn);
        cmd.ExecuteNonQuery();
    }

    /// <summary>
    /// Points CConfig at a settings file of its own in the temporary folder, not yet written.
    /// </summary>
    public static string Configuracion_Nueva()
    {
        return CConfig.RUTA_CONFIG = Path.Combine(Path.GetTempPath(), "mis_clientes_" + Guid.NewGuid().ToString("N") + ".conf");
    }
}
