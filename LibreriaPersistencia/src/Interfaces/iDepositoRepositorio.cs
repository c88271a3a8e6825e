/*
 * Contract for registering and listing modeloDeposito records; depositoRepositorio returns the
 * server's numeroOrden, or 0 on failure.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using LibreriaPersistencia.Modelos;

namespace LibreriaPersistencia.Interfaces
{
    public interface iDepositoRepositorio
    {
        Task<int> registrar(modeloDeposito deposito);
        Task<List<modeloDeposito>> ObtenerDepositos();
    }
}
