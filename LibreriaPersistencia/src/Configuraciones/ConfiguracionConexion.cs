/*
 * Holds SPDV, the connection string that ImportarPagosService rejects when null.
 */
namespace LibreriaPersistencia.Configuraciones
{
    public class ConfiguracionConexion
    {
        public string? SPDV { set; get; }
    }
}
