/*
 * Contract for storing a payment asynchronously and reading back the full list.
 */
using LibreriaPersistencia.Modelos;

namespace LibreriaPersistencia.Interfaces
{
    public interface iPagoRepositorio
    {
        Task<int> registrar(modeloPago pago);
        Task<List<modeloPago>> ObtenerPagos();
    }
}
