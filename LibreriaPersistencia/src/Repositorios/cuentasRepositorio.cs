/*
 * Reads modeloCuentas records from cuentas/listar, resolving the relative path against the
 * injected HttpClient's BaseAddress.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.Extensions.Options;
using LibreriaPersistencia.Configuraciones;
using LibreriaPersistencia.Modelos;
using LibreriaPersistencia.Interfaces;

namespace LibreriaPersistencia.Repositorios
{
    public class cuentasRepositorio : iCuentasRepositorio
    {
        private readonly HttpClient _httpClient;
        private readonly string _url;

        public cuentasRepositorio(HttpClient httpClient, IOptions<ApiSettings> apiSettings)
        {
            _httpClient = httpClient;
            _url = apiSettings.Value.BaseUrl; // Obtener la URL desde la configuración
        }

        /// <summary>
        /// On a non-success status this returns a new empty list instead of throwing; a JSON null
        /// body returns null, and the JSON keys must match id and nombre case-sensitively.
        /// </summary>
        public async Task<List<modeloCuentas>> ObtenerCuentas()
        {
            var response = await _httpClient.GetAsync("cuentas/listar");
            if (response.IsSuccessStatusCode)
            {
                var content = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<List<modeloCuentas>>(content);
            }
            return new List<modeloCuentas>();
        }
    }
}
