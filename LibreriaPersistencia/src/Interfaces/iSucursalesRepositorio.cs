/*
 * Contract with two parameterless asynchronous queries, each returning a list of modeloSucursales.
 */
using LibreriaPersistencia.Modelos;

namespace LibreriaPersistencia.Interfaces
{
    public interface iSucursalesRepositorio
    {
        Task<List<modeloSucursales>> ObtenerSucursales();
        Task<List<modeloSucursales>> ObtenerSucursalesRecepcion();
    }
}
