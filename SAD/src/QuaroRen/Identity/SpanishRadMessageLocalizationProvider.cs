using Telerik.WinControls;
using Telerik.WinControls.UI.Localization;

namespace QuaroRen.Identity
{
    /// <summary>
    /// Textos en español de los botones de RadMessageBox.
    /// </summary>
    public class SpanishRadMessageLocalizationProvider : RadMessageLocalizationProvider
    {
        public override string GetLocalizedString(string id)
        {
            switch (id)
            {
                case RadMessageStringID.OKButton: return "Aceptar";
                case RadMessageStringID.CancelButton: return "Cancelar";
                case RadMessageStringID.YesButton: return "Sí";
                case RadMessageStringID.NoButton: return "No";
                case RadMessageStringID.AbortButton: return "Abortar";
                case RadMessageStringID.RetryButton: return "Reintentar";
                case RadMessageStringID.IgnoreButton: return "Ignorar";
                default: return base.GetLocalizedString(id);
            }
        }
    }
}
