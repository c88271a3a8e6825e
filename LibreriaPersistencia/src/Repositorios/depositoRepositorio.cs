/*
 * Client for the deposito endpoints: registrar serializes a modeloDeposito, posts it and returns
 * the order number the server assigns, while ObtenerDepositos lists stored deposits. Both use
 * relative paths, so they depend on the injected HttpClient's BaseAddress.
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
    public class depositoRepositorio : iDepositoRepositorio
    {
        private readonly HttpClient _httpClient;
        private readonly string _url;

        public depositoRepositorio(HttpClient httpClient, IOptions<ApiSettings> apiSettings)
        {
            _httpClient = httpClient;
            _url = apiSettings.Value.BaseUrl; // Obtener la URL desde la configuración
        }
        /// <summary>
        /// A success body must be an object of integer values that holds numeroOrden; for example,
        /// {"numeroOrden":12} gives 12. A missing key throws KeyNotFoundException, a non-integer
        /// value throws JsonException, and any non-success status returns 0.
        /// </summary>
        public async Task<int> registrar(modeloDeposito deposito)
        {
            var jsonContent = new StringContent(JsonSerializer.Serialize(deposito), Encoding.UTF8, "application/json");
            var response = await _httpClient.PostAsync("deposito/registro", jsonContent);

            if (response.IsSuccessStatusCode)
            {
                var content = await response.Content.ReadAsStringAsync();
                var result = JsonSerializer.Deserialize<Dictionary<string, int>>(content);
                return result["numeroOrden"];
            }
            return 0;
        }

        /// <summary>
        /// A non-success status returns an empty list.
        /// </summary>
        public async Task<List<modeloDeposito>> ObtenerDepositos()
        {
            var response = await _httpClient.GetAsync("deposito/listar");
            if (response.IsSuccessStatusCode)
            {
                var content = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<List<modeloDeposito>>(content);
            }
            return new List<modeloDeposito>();
        }
    }
}
