/*
 * Carries BaseUrl, which each HTTP repository's constructor reads through IOptions.
 */
using System;

namespace LibreriaPersistencia.Configuraciones
{
    public class ApiSettings
    {
        public String BaseUrl { set; get; }
    }
}
