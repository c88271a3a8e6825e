// Stand-in for Telerik UI for WinForms (commercial, not served by any registry): the localization
// providers whose texts the grid and RadMessageBox show, with English defaults.
namespace Telerik.WinControls.Localization
{
    /// <summary>One current provider per provider type; a program may replace it with its own.</summary>
    public abstract class LocalizationProvider<T> where T : LocalizationProvider<T>, new()
    {
        static T current;

        public static T CurrentProvider
        {
            get => current ?? (current = new T());
            set => current = value;
        }

        public abstract string GetLocalizedString(string id);
    }
}

namespace Telerik.WinControls.UI.Localization
{
    using Telerik.WinControls.Localization;

    public static class RadGridStringId
    {
        public const string NoDataText = "NoDataText";
    }

    public class RadGridLocalizationProvider : LocalizationProvider<RadGridLocalizationProvider>
    {
        /// <summary>
        /// Only NoDataText has its own text here, and any other id comes back as the id itself;
        /// Telerik's grid provider holds texts for many more ids.
        /// </summary>
        public override string GetLocalizedString(string id) =>
            id == RadGridStringId.NoDataText ? "No data to display" : id;
    }

    public static class RadMessageStringID
    {
        public const string OKButton = "OKButton";
        public const string CancelButton = "CancelButton";
        public const string YesButton = "YesButton";
        public const string NoButton = "NoButton";
        public const string AbortButton = "AbortButton";
        public const string RetryButton = "RetryButton";
        public const string IgnoreButton = "IgnoreButton";
    }

    public class RadMessageLocalizationProvider : LocalizationProvider<RadMessageLocalizationProvider>
    {
        public override string GetLocalizedString(string id)
        {
            switch (id)
            {
                case RadMessageStringID.OKButton: return "OK";
                case RadMessageStringID.CancelButton: return "Cancel";
                case RadMessageStringID.YesButton: return "Yes";
                case RadMessageStringID.NoButton: return "No";
                case RadMessageStringID.AbortButton: return "Abort";
                case RadMessageStringID.RetryButton: return "Retry";
                case RadMessageStringID.IgnoreButton: return "Ignore";
                default: return id;
            }
        }
    }
}
