/*
 * Sends modeloPago records to pago/registro and lists them from pago/listar through the injected
 * HttpClient, whose BaseAddress completes the relative paths. Both methods turn a failure status
 * into a neutral value instead of throwing.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.Extensions.Options;
using LibreriaPersistencia.Configuraciones;
using LibreriaPersistencia.Modelos;
using LibreriaPersistencia.Interfaces;

namespace LibreriaPersistencia.Repositorios
{
    public class pagoRepositorio : iPagoRepositorio
    {
        private readonly HttpClient _httpClient;
        private readonly string _url;

        public pagoRepositorio(HttpClient httpClient, IOptions<ApiSettings> apiSettings)
        {
            _httpClient = httpClient;
            _url = apiSettings.Value.BaseUrl; // Obtener la URL desde la configuración
        }
        /// <summary>
        /// The order number comes from the numeroOrden key of a JSON object whose values must all
        /// be integers; a non-success status returns 0, and a missing key throws
        /// KeyNotFoundException.
        /// </summary>
        public async Task<int> registrar(modeloPago pago)
        {
            var jsonContent = new StringContent(JsonSerializer.Serialize(pago), Encoding.UTF8, "application/json");
            var response = await _httpClient.PostAsync("pago/registro", jsonContent);

            if (response.IsSuccessStatusCode)
            {
                var contenido = await response.Content.ReadAsStringAsync();
                var resultado = JsonSerializer.Deserialize<Dictionary<string, int>>(contenido);
                return resultado["numeroOrden"];
            }
            return 0;
        }

        /// <summary>
        /// Returns an empty list when the status is not successful, and null when the body is JSON
        /// null.
        /// </summary>
        public async Task<List<modeloPago>> ObtenerPagos()
        {
            var response = await _httpClient.GetAsync("pago/listar");
            if (response.IsSuccessStatusCode)
            {
                var contenido = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<List<modeloPago>>(contenido);
            }
            return new List<modeloPago>();
        }
    }
}
