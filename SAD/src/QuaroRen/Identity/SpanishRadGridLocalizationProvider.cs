using Telerik.WinControls.UI.Localization;

namespace QuaroRen.Identity
{
    /// <summary>
    /// Textos en español de las grillas; los identificadores sin traducción conservan el texto
    /// original.
    /// </summary>
    public class SpanishRadGridLocalizationProvider : RadGridLocalizationProvider
    {
        public override string GetLocalizedString(string id)
        {
            switch (id)
            {
                case RadGridStringId.NoDataText: return "No hay datos para mostrar";
                default: return base.GetLocalizedString(id);
            }
        }
    }
}
