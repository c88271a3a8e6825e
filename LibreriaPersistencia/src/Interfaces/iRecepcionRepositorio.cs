/*
 * Asynchronous contract to register receptions, list them, and check whether one exists for an int
 * transfer number.
 */
using LibreriaPersistencia.Modelos;

namespace LibreriaPersistencia.Interfaces
{
    public interface iRecepcionRepositorio
    {
        Task<int> registrar(modeloRecepcion recepcion);
        Task<List<modeloRecepcion>> ObtenerRecepciones();
        Task<bool> Existe(int numeroTraslado);
    }
}
