/*
 * Talks to the abonos endpoints of the API: registrar posts an abono as JSON and returns the
 * server's order number, and ObtenerAbonos fetches the list. The paths are relative, so the
 * injected HttpClient must have a BaseAddress, or every call throws InvalidOperationException.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using LibreriaPersistencia.Configuraciones;
using LibreriaPersistencia.Interfaces;
using LibreriaPersistencia.Modelos;
using Microsoft.Extensions.Options;

namespace LibreriaPersistencia.Repositorios
{
    public class abonosRepositorio : iAbonosRepositorio
    {
        private readonly HttpClient _httpClient;
        private readonly String _url;

        public abonosRepositorio(HttpClient httpClient, IOptions<ApiSettings> apiSettings)
        {
            _httpClient = httpClient;
            _url = apiSettings.Value.BaseUrl; // Obtener la URL desde la configuración
        }
        /// <summary>
        /// Returns numeroOrden from the response object; for example, {"numeroOrden":57} gives 57.
        /// A non-success status returns 0. Every value in the object must be an integer, and a
        /// missing key throws KeyNotFoundException.
        /// </summary>
        public async Task<int> registrar(modeloAbonos abono)
        {
            var jsonContent = new StringContent(JsonSerializer.Serialize(abono), Encoding.UTF8, "application/json");
            var response = await _httpClient.PostAsync("abonos/registro", jsonContent);

            if (response.IsSuccessStatusCode)
            {
                var contenido = await response.Content.ReadAsStringAsync();
                var resultado = JsonSerializer.Deserialize<Dictionary<string, int>>(contenido);
                return resultado["numeroOrden"];
            }
            return 0;
        }

        /// <summary>
        /// A failed status returns an empty list, which looks the same as having no rows; a body of
        /// JSON null returns null.
        /// </summary>
        public async Task<List<modeloAbonos>> ObtenerAbonos()
        {
            var response = await _httpClient.GetAsync("abonos/listar");
            if (response.IsSuccessStatusCode)
            {
                var contenido = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<List<modeloAbonos>>(contenido);
            }
            return new List<modeloAbonos>();
        }
    }
}
