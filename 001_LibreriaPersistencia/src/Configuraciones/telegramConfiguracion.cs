namespace LibreriaPersistencia.Configuraciones
{
    /// <summary>
    /// The bot token and chat id used for notifications.
    /// </summary>
    public class telegramConfiguracion
    {
        public string BotToken { set; get; }
        public string ChatId { set; get; }
    }
}
