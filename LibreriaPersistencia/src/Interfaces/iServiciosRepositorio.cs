/*
 * Read-only contract: one asynchronous call returning the list of service models.
 */
using LibreriaPersistencia.Modelos;

namespace LibreriaPersistencia.Interfaces
{
    public interface iServiciosRepositorio
    {
        Task<List<modeloServicios>> ObtenerServicios();
    }
}
