// Stand-in for Telerik UI for WinForms (commercial, not served by any registry): RadMessageBox, a
// modal RadForm whose button captions come from the current RadMessageLocalizationProvider.
using Telerik.WinControls.Localization;
using Telerik.WinControls.UI.Localization;

namespace Telerik.WinControls
{
    public enum RadMessageIcon { Info, Exclamation, Error }
}

namespace Telerik.WinControls.UI
{
    public static class RadMessageBox
    {
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon)
        {
            using (var form = new RadMessageBoxForm(text, caption, buttons, icon))
                return form.ShowDialog();
        }
    }

    /// <summary>
    /// The message window, named "RadMessageBoxForm"; its text is in the label "lblMessage"
    /// and each button, named "btn" + its DialogResult (btnOK, btnYes...), closes it with that result.
    /// </summary>
    public class RadMessageBoxForm : RadForm
    {
        public RadMessageBoxForm(string text, string caption, MessageBoxButtons buttons, RadMessageIcon icon)
        {
            Name = "RadMessageBoxForm";
            Text = caption;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = MinimizeBox = ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;

            Icon sistema = icon == RadMessageIcon.Info ? SystemIcons.Information
                : icon == RadMessageIcon.Exclamation ? SystemIcons.Warning : SystemIcons.Error;
            Controls.Add(new PictureBox { Image = sistema.ToBitmap(), Location = new Point(16, 16), Size = new Size(32, 32) });
            Size medida = TextRenderer.MeasureText(text ?? "", Font, new Size(520, 0), TextFormatFlags.WordBreak);
            var etiqueta = new Label
            {
                Name = "lblMessage", Text = text, Location = new Point(60, 20),
                Size = new Size(medida.Width + 8, Math.Min(medida.Height + 4, 480))
            };
            Controls.Add(etiqueta);

            // Only YesNo gets two buttons here; every other MessageBoxButtons value, such as
            // OKCancel, shows a single OK button, unlike Telerik's RadMessageBox, which shows the
            // requested buttons.
            DialogResult[] resultados = buttons == MessageBoxButtons.YesNo
                ? new[] { DialogResult.Yes, DialogResult.No } : new[] { DialogResult.OK };
            int alto = Math.Max(etiqueta.Bottom, 48) + 16, ancho = resultados.Length * 96 + 24;
            ClientSize = new Size(Math.Max(Math.Max(etiqueta.Right + 16, ancho), 260), alto + 44);
            for (int i = 0; i < resultados.Length; i++)
            {
                var boton = new RadButton
                {
                    Name = "btn" + resultados[i], DialogResult = resultados[i], Text = Titulo(resultados[i]),
                    Size = new Size(88, 28), Location = new Point(ClientSize.Width - ancho + 16 + i * 96, alto)
                };
                Controls.Add(boton);
                if (i == 0) AcceptButton = boton;
                if (resultados.Length == 1) CancelButton = boton;
            }
        }

        static string Titulo(DialogResult resultado)
        {
            string id = resultado == DialogResult.OK ? RadMessageStringID.OKButton
                : resultado == DialogResult.Yes ? RadMessageStringID.YesButton : RadMessageStringID.NoButton;
            return LocalizationProvider<RadMessageLocalizationProvider>.CurrentProvider.GetLocalizedString(id);
        }
    }
}
