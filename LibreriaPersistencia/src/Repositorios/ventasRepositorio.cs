/*
 * Client for the ventas endpoints: it posts sales, lists them and checks whether a sale exists for
 * a given day and code. It uses relative paths on the injected HttpClient's BaseAddress.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Net.Http;
using System.Text.Json;
using System.Threading.Tasks;
using LibreriaPersistencia.Configuraciones;
using LibreriaPersistencia.Modelos;
using LibreriaPersistencia.Interfaces;
using Microsoft.Extensions.Options;

namespace LibreriaPersistencia.Repositorios
{
    public class ventasRepositorio : iVentasRepositorio
    {
        private readonly HttpClient _httpClient;
        private readonly String _url;

        public ventasRepositorio(HttpClient httpClient, IOptions<ApiSettings> apiSettings)
        {
            _httpClient = httpClient;
            _url = apiSettings.Value.BaseUrl; // Obtener la URL desde la configuración
        }
        /// <summary>
        /// Returns 1 for a successful status and 0 otherwise; unlike the other registrar methods it
        /// never reads the response body, so no number assigned by the server comes back.
        /// </summary>
        public async Task<int> registrar(modeloVentas ventas)
        {
            var jsonContent = new StringContent(JsonSerializer.Serialize(ventas), Encoding.UTF8, "application/json");
            var response = await _httpClient.PostAsync("ventas/registro", jsonContent);

            if (response.IsSuccessStatusCode)
            {
                return 1;
            }
            return 0;
        }


        public async Task<List<modeloVentas>> ObtenerVentas()
        {
            var response = await _httpClient.GetAsync("ventas/listar");
            if (response.IsSuccessStatusCode)
            {
                var contenido = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<List<modeloVentas>>(contenido);
            }
            return new List<modeloVentas>();
        }

        /// <summary>
        /// Only the date part is sent, as yyyy-MM-dd, so any time of day is dropped, and codigo is
        /// inserted into the path unescaped. The reply must be an object of boolean values that
        /// contains existe, and a failed status also returns false.
        /// </summary>
        public async Task<Boolean> Existe(DateTime fecha, string codigo)
        {
            var fechaFormateada = fecha.ToString("yyyy-MM-dd");
            var response = await _httpClient.GetAsync($"ventas/existe/{fechaFormateada}/{codigo}");
            if (response.IsSuccessStatusCode)
            {
                var contenido = await response.Content.ReadAsStringAsync();
                var result = JsonSerializer.Deserialize<Dictionary<string, bool>>(contenido);
                return result["existe"];
            }
            else
                return false;
        }

    }
}
