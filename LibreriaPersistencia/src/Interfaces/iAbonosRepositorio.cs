/*
 * Contract for saving a modeloAbonos and listing saved ones, which abonosRepositorio implements
 * over HTTP.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using LibreriaPersistencia.Modelos;

namespace LibreriaPersistencia.Interfaces
{
    public interface iAbonosRepositorio
    {
        Task<int> registrar(modeloAbonos abono);
        Task<List<modeloAbonos>> ObtenerAbonos();
    }
}
