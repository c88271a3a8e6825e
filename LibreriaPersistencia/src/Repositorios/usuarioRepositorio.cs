/*
 * Posts user registrations and logins to the usuarios endpoints through the injected HttpClient,
 * resolved against its BaseAddress. registro reports only whether the status succeeded, while
 * login turns the server's reply into a partial modeloUsuarios.
 */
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
    public class usuarioRepositorio : iUsuariosRepositorio
    {
        private readonly HttpClient _httpClient;
        private readonly string _url;

        public usuarioRepositorio(HttpClient httpClient, IOptions<ApiSettings> apiSettings)
        {
            _httpClient = httpClient;
            _url = apiSettings.Value.BaseUrl; // Obtener la URL desde la configuración
        }
        /// <summary>
        /// The response body is ignored; only the status code decides the result.
        /// </summary>
        public async Task<bool> registro(modeloUsuarios usuarios)
        {
            var jsonContent = new StringContent(JsonSerializer.Serialize(usuarios), Encoding.UTF8, "application/json");
            var response = await _httpClient.PostAsync("usuarios/registro", jsonContent);
            return response.IsSuccessStatusCode;
        }

        /// <summary>
        /// The anonymous object serializes with the keys usuario and contrasena. The reply must be
        /// an object of string values; for example, {"id_rol":"2"} gives Id_rol 2. A numeric JSON
        /// value throws JsonException, a non-numeric string throws FormatException, and a failed
        /// status returns null.
        /// </summary>
        public async Task<modeloUsuarios> login(string usuario, string contrasena)
        {
            var jsonContent = new StringContent(JsonSerializer.Serialize(new { usuario, contrasena }), Encoding.UTF8, "application/json");
            var response = await _httpClient.PostAsync("usuarios/login", jsonContent);

            if (response.IsSuccessStatusCode)
            {
                var content = await response.Content.ReadAsStringAsync();
                var result = JsonSerializer.Deserialize<Dictionary<string, string>>(content);

                return new modeloUsuarios
                {
                    Usuario = usuario,
                    Id_rol = int.Parse(result["id_rol"])
                };
            }
            return null;
        }

    }
}
