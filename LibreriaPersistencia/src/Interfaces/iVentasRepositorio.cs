/*
 * Asynchronous contract to register sales, list them, and check existence by date and code.
 */
using LibreriaPersistencia.Modelos;

namespace LibreriaPersistencia.Interfaces
{
    public interface iVentasRepositorio
    {
        Task<int> registrar(modeloVentas ventas);
        Task<List<modeloVentas>> ObtenerVentas();
        Task<bool> Existe(DateTime fecha, string codigo);
    }
}
