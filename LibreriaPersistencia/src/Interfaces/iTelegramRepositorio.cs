/*
 * Contract for sending a text message asynchronously; the returned task carries no result.
 */
namespace LibreriaPersistencia.Interfaces
{
    public interface iTelegramRepositorio
    {
        Task EnviarMensajeAsync(string mensaje);
    }
}
