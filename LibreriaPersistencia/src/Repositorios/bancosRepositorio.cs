/*
 * Fetches modeloBancos records from bancos/listar through the injected HttpClient, whose
 * BaseAddress the relative path resolves against.
 */
using System.Collections.Generic;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using LibreriaPersistencia.Configuraciones;
using LibreriaPersistencia.Interfaces;
using LibreriaPersistencia.Modelos;
using Microsoft.Extensions.Options;

namespace LibreriaPersistencia.Repositorios
{
    public class bancosRepositorio : iBancosRepositorio
    {
        private readonly HttpClient _httpClient;
        private readonly string _url;

        public bancosRepositorio(HttpClient httpClient, IOptions<ApiSettings> apiSettings)
        {
            _httpClient = httpClient;
            _url = apiSettings.Value.BaseUrl; // Obtener la URL desde la configuración
        }

        /// <summary>
        /// A non-success status returns an empty list, so callers cannot tell an error from having
        /// no rows; network failures still throw HttpRequestException, and a JSON null body returns
        /// null.
        /// </summary>
        public async Task<List<modeloBancos>> ObtenerBancos()
        {
            var response = await _httpClient.GetAsync("bancos/listar");
            if (response.IsSuccessStatusCode)
            {
                var contenido = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<List<modeloBancos>>(contenido);
            }
            return new List<modeloBancos>();
        }
    }
}
