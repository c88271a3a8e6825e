namespace LibreriaPersistencia.Configuraciones
{
    /// <summary>
    /// The bot token and chat id used for notifications, and the Bot API's base address (ending
    /// in a slash; Telegram's own when absent).
    /// </summary>
    public class telegramConfiguracion
    {
        public string BotToken { set; get; }
        public string ChatId { set; get; }
        public string BaseUrl { set; get; }
    }
}
