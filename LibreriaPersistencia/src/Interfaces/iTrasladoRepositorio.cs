/*
 * Asynchronous contract to register transfers and fetch them all, by order number, or in transit.
 */
using LibreriaPersistencia.Modelos;

namespace LibreriaPersistencia.Interfaces
{
    public interface iTrasladoRepositorio
    {
        Task<int> registrar(modeloTraslado traslado);
        Task<modeloTraslado> ObtenerTrasladosNumeroOrden(int numeroOrden);
        Task<List<modeloTraslado>> ObtenerTraslados();
        /// <summary>
        /// Callers may omit codigo, in which case it is null.
        /// </summary>
        Task<List<modeloTraslado>> ObtenerTrasladosTransito(string? codigo = null);
    }
}
