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

        public static telegramConfiguracion Telegram =>
            JsonSerializer.Deserialize<telegramConfiguracion>(raiz.GetProperty("TelegramSettings").GetRawText());
    }
}
