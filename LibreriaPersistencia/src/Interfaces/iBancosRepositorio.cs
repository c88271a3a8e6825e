/*
 * Contract for listing modeloBancos records, which bancosRepositorio serves from the API.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using LibreriaPersistencia.Modelos;

namespace LibreriaPersistencia.Interfaces
{
    public interface iBancosRepositorio
    {
        Task<List<modeloBancos>> ObtenerBancos();
    }
}
