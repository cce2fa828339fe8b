/*
 * Reloads storage by clearing READY, stopping version polling and opening the database, then
 * loading groups and restarting polling, so READY ends true only when the database opened.
 */
namespace MisClientes.App
{
    public static class CAlmacenamiento
    {
        public static bool READY = false;
        public static void Cargar()
        {
            READY = false;
            CVersion.Detener_Monitoreo();
            if (DbContext.Iniciar())
            {
                GruposRepository.Cargar();
                CVersion.Iniciar_Monitoreo();
                READY = true;
            }
        }
    }
}
