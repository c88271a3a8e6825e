/*
 * Reads modeloSucursales lists from two endpoints, the full list and listar-recepcion, through the
 * injected HttpClient and its BaseAddress. The server decides which rows the second endpoint
 * returns; no filtering happens here.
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
    public class sucursalesRepositorio : iSucursalesRepositorio
    {
        private readonly HttpClient _httpClient;
        private readonly string _url;

        public sucursalesRepositorio(HttpClient httpClient, IOptions<ApiSettings> apiSettings)
        {
            _httpClient = httpClient;
            _url = apiSettings.Value.BaseUrl; // Obtener la URL desde la configuración
        }

        /// <summary>
        /// A failed status returns an empty list, and a JSON null body returns null.
        /// </summary>
        public async Task<List<modeloSucursales>> ObtenerSucursales()
        {
            var response = await _httpClient.GetAsync("sucursales/listar");
            if (response.IsSuccessStatusCode)
            {
                var content = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<List<modeloSucursales>>(content);
            }
            return new List<modeloSucursales>();
        }

        /// <summary>
        /// Handled the same way as ObtenerSucursales, so an error and an empty result look alike to
        /// the caller; EsRecepcion must appear in the JSON with that exact casing.
        /// </summary>
        public async Task<List<modeloSucursales>> ObtenerSucursalesRecepcion()
        {
            var response = await _httpClient.GetAsync("sucursales/listar-recepcion");
            if (response.IsSuccessStatusCode)
            {
                var content = await response.Content.ReadAsStringAsync();
                return JsonSerializer.Deserialize<List<modeloSucursales>>(content);
            }
            return new List<modeloSucursales>();
        }
    }
}
