/*
 * Lists modeloServicios records from servicios/listar, resolved against the injected HttpClient's
 * BaseAddress.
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
    public class serviciosRepositorio : iServiciosRepositorio
    {
        private readonly HttpClient _httpClient;
        private readonly string _url;

        public serviciosRepositorio(HttpClient httpClient, IOptions<ApiSettings> apiSettings)
        {
            _httpClient = httpClient;
            _url = apiSettings.Value.BaseUrl; // Obtener la URL desde la configuración
        }

        /// <summary>
        /// A non-success status returns an empty list instead of an exception, so an API error
        /// looks like having no records. Transport errors still throw HttpRequestException, a JSON
        /// null body returns null, and the keys must match id and nombre case-sensitively.
        /// </summary>
        public async Task<List<modeloServicios>> ObtenerServicios()
        {
            var response = await _httpClient.GetAsync("servicios/listar");
            if (response.IsSuccessStatusCode)
            {
                var content = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<List<modeloServicios>>(content);
            }
            return new List<modeloServicios>();
        }
    }
}
