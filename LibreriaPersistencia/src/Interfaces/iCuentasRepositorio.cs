/*
 * Contract for listing modeloCuentas records, which cuentasRepositorio fetches over HTTP.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using LibreriaPersistencia.Modelos;

namespace LibreriaPersistencia.Interfaces
{
    public interface iCuentasRepositorio
    {
        Task<List<modeloCuentas>> ObtenerCuentas();
    }
}
