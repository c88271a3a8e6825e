/*
 * Contract to register a user, returning a bool, and log in with user and password.
 */
using LibreriaPersistencia.Modelos;

namespace LibreriaPersistencia.Interfaces
{
    public interface iUsuariosRepositorio
    {
        Task<bool> registro(modeloUsuarios usuarios);
        Task<modeloUsuarios> login(string usuario, string contrasena);
    }
}
