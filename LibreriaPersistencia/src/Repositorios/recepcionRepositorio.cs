/*
 * Client for the recepcion endpoints: it registers a modeloRecepcion, lists receptions and asks
 * whether one exists for a transfer number. Every request uses a relative path resolved against
 * the injected HttpClient's BaseAddress, and a failure status becomes 0, an empty list or false
 * instead of an exception.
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
    public class recepcionRepositorio : iRecepcionRepositorio
    {
        private readonly HttpClient _httpClient;
        private readonly String _url;

        public recepcionRepositorio(HttpClient httpClient, IOptions<ApiSettings> apiSettings)
        {
            _httpClient = httpClient;
            _url = apiSettings.Value.BaseUrl; // Obtener la URL desde la configuración
        }
        /// <summary>
        /// This path ends in registrar, not registro as in the other repositories. A success body
        /// must be an object of integer values with numeroOrden; for example, {"numeroOrden":8}
        /// gives 8. Otherwise the method returns 0.
        /// </summary>
        public async Task<int> registrar(modeloRecepcion recepcion)
        {
            var jsonContent = new StringContent(JsonSerializer.Serialize(recepcion), Encoding.UTF8, "application/json");
            var response = await _httpClient.PostAsync("recepcion/registrar", jsonContent);

            if (response.IsSuccessStatusCode)
            {
                var contenido = await response.Content.ReadAsStringAsync();
                var resultado = JsonSerializer.Deserialize<Dictionary<string, int>>(contenido);
                return resultado["numeroOrden"];
            }
            return 0;
        }

        public async Task<List<modeloRecepcion>> ObtenerRecepciones()
        {
            var response = await _httpClient.GetAsync("recepcion/listar");
            if (response.IsSuccessStatusCode)
            {
                var contenido = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<List<modeloRecepcion>>(contenido);
            }
            return new List<modeloRecepcion>();
        }

        /// <summary>
        /// Parses {"existe":true} or {"existe":false}. Every value must be a boolean, a missing key
        /// throws KeyNotFoundException, and a failed status also returns false.
        /// </summary>
        public async Task<bool> Existe(int numeroTraslado)
        {
            var response = await _httpClient.GetAsync($"recepcion/existe/{numeroTraslado}");
            if (response.IsSuccessStatusCode)
            {
                var contenido = await response.Content.ReadAsStringAsync();
                var resultado = JsonSerializer.Deserialize<Dictionary<string, bool>>(contenido);
                return resultado["existe"];
            }
            else
                return false;
        }
    }
}
