/*
 * Client for the traslado endpoints: it registers a transfer, lists all transfers, fetches one by
 * order number and lists the enTransito set, optionally for one branch code. Relative paths
 * resolve against the injected HttpClient's BaseAddress, and failures return 0, null or an empty
 * list instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Json;
using System.Text;
using System.Text.Json;
using System.Threading.Tasks;
using LibreriaPersistencia.Configuraciones;
using LibreriaPersistencia.Interfaces;
using LibreriaPersistencia.Modelos;
using Microsoft.Extensions.Options;

namespace LibreriaPersistencia.Repositorios
{
    public class trasladoRepositorio : iTrasladoRepositorio
    {
        private readonly HttpClient _httpClient;
        private readonly String _url;

        public trasladoRepositorio(HttpClient httpClient, IOptions<ApiSettings> apiSettings)
        {
            _httpClient = httpClient;
            _url = apiSettings.Value.BaseUrl; // Obtener la URL desde la configuración
        }
        /// <summary>
        /// Expects an object of integer values with numeroOrden; for example, {"numeroOrden":31}
        /// returns 31. A failed status returns 0, and a missing key throws KeyNotFoundException.
        /// </summary>
        public async Task<int> registrar(modeloTraslado traslado)
        {
            var jsonContent = new StringContent(JsonSerializer.Serialize(traslado), Encoding.UTF8, "application/json");
            var response = await _httpClient.PostAsync("traslado/registro", jsonContent);

            if (response.IsSuccessStatusCode)
            {
                var contenido = await response.Content.ReadAsStringAsync();
                var resultado = JsonSerializer.Deserialize<Dictionary<string, int>>(contenido);
                return resultado["numeroOrden"];
            }
            return 0;
        }

        /// <summary>
        /// Unlike the list methods, this one returns null on any non-success status, so callers
        /// must check for null before using the result.
        /// </summary>
        public async Task<modeloTraslado> ObtenerTrasladosNumeroOrden(int numeroOrden)
        {
            var response = await _httpClient.GetAsync($"traslado/{numeroOrden}");
            if (response.IsSuccessStatusCode)
            {
                var contenido = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<modeloTraslado>(contenido);
            }
            return null;
        }

        public async Task<List<modeloTraslado>> ObtenerTraslados()
        {
            var response = await _httpClient.GetAsync("traslado/listar");
            if (response.IsSuccessStatusCode)
            {
                var contenido = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<List<modeloTraslado>>(contenido);
            }
            return new List<modeloTraslado>();
        }

        /// <summary>
        /// A null or empty code requests the unfiltered list. Otherwise the code is appended,
        /// unescaped, as the sucursal query value; for example, "S1" gives
        /// traslado/enTransito?sucursal=S1, and characters such as &amp; reach the URL as they are.
        /// </summary>
        public async Task<List<modeloTraslado>> ObtenerTrasladosTransito(string codigo = null)
        {
            string url = string.IsNullOrEmpty(codigo)
                         ? "traslado/enTransito"
                         : $"traslado/enTransito?sucursal={codigo}";

            var response = await _httpClient.GetAsync(url);
            if (response.IsSuccessStatusCode)
            {
                var contenido = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<List<modeloTraslado>>(contenido);
            }
            return new List<modeloTraslado>();
        }
    }
}
