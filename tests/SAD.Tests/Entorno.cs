using System.Text.Json;
using LibreriaPersistencia.Configuraciones;

namespace SAD.Tests
{
    /// <summary>
    /// The program's appsettings.json (copied beside the tests), read once: the stand-ins' addresses.
    /// </summary>
    public static class Entorno
    {
        private static readonly JsonElement raiz = JsonDocument.Parse(File.ReadAllText(
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "appsettings.json"))).RootElement;

        public static string ApiBaseUrl => raiz.GetProperty("ApiSettings").GetProperty("BaseUrl").GetString();

        public static ConfiguracionConexion Conexion => new() { SPDV = raiz.GetProperty("ConnectionStrings").GetProperty("SPDV").GetString() };

        /// <summary>An HttpClient on the web API stand-in, as Program joins the repositories to it.</summary>
        public static readonly HttpClient Api = new HttpClient { BaseAddress = new Uri(ApiBaseUrl) };

        public static List<T> Listar<T>(string ruta) => JsonSerializer.Deserialize<List<T>>(Api.GetStringAsync(ruta).Result);

        /// <summary>Waits, on the calling thread, until f gives a value.</summary>
        public static T Hasta<T>(Func<T> f, int segundos = 20) where T : class
        {
            for (var fin = DateTime.Now.AddSeconds(segundos); DateTime.Now < fin; Thread.Sleep(100))
                if (f() is T r) return r;
            throw new TimeoutException("No se cumplió la espera");
        }

        /// <summary>The last message the Telegram stand-in received that contains parte, once it arrives.</summary>
        public static string Mensaje(string parte) => Hasta(() => Listar<string>("telegram/mensajes").LastOrDefault(m => m.Contains(parte)));

        public static telegramConfiguracion Telegram =>
            JsonSerializer.Deserialize<telegramConfiguracion>(raiz.GetProperty("TelegramSettings").GetRawText());
    }
}
