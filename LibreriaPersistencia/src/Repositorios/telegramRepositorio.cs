/*
 * Sends text to a Telegram chat through the Bot API's sendMessage method, configured once from
 * telegramConfiguracion.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using LibreriaPersistencia.Configuraciones;
using LibreriaPersistencia.Interfaces;

namespace LibreriaPersistencia.Repositorios
{
    public class telegramRepositorio:iTelegramRepositorio
    {
        private readonly string _botToken;
        private readonly string _chatId;
        private readonly string _baseUrl;

        public telegramRepositorio(telegramConfiguracion settings)
        {
            _botToken = settings?.BotToken;
            _chatId = settings?.ChatId;
            _baseUrl = settings?.BaseUrl ?? "https://api.telegram.org/";
        }

        /// <summary>
        /// Only the message is escaped (for example, "a b&amp;c" becomes a%20b%26c), and null is
        /// sent as empty text; the token and chat id go into the URL as they are. Each call uses
        /// its own HttpClient and disposes it, and a non-success status throws
        /// HttpRequestException.
        /// </summary>
        public async Task EnviarMensajeAsync(string mensaje)
        {
            var url = $"{_baseUrl}bot{_botToken}/sendMessage?chat_id={_chatId}&text={Uri.EscapeDataString(mensaje ?? string.Empty)}";
            using (var httpClient = new HttpClient())
            {
                var response = await httpClient.GetAsync(url);
                response.EnsureSuccessStatusCode();
            }
        }
    }
}
