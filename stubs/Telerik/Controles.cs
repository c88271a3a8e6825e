// Stand-in for Telerik UI for WinForms (commercial, not served by any registry): the plain controls,
// themes and theme manager that SAD's forms use, built on their Windows Forms counterparts.
using System.ComponentModel;

namespace Telerik.WinControls
{
    /// <summary>Accepts the themes the designer files create; the look stays the Windows Forms one.</summary>
    public class RadThemeManager : Component { }

    public class RootRadElement
    {
        public bool StretchVertically { get; set; }
    }
}

namespace Telerik.WinControls.Themes
{
    public class CrystalTheme : Component { }
    public class AquaTheme : Component { }
    public class MaterialTheme : Component { }
}

namespace Telerik.WinControls.UI
{
    public class RadForm : Form, ISupportInitialize
    {
        public string ThemeName { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadButton : Button, ISupportInitialize
    {
        bool pressed;
        public string ThemeName { get; set; }

        // Mono leaves out a caption taller than the button's inner area, so the button is drawn here.
        protected override void OnPaint(PaintEventArgs e)
        {
            ControlPaint.DrawButton(e.Graphics, ClientRectangle,
                !Enabled ? ButtonState.Inactive : pressed ? ButtonState.Pushed : ButtonState.Normal);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.SingleLine);
            if (Focused && ShowFocusCues) ControlPaint.DrawFocusRectangle(e.Graphics, Rectangle.Inflate(ClientRectangle, -4, -4));
        }

        protected override void OnMouseDown(MouseEventArgs e) { pressed = e.Button == MouseButtons.Left; base.OnMouseDown(e); Invalidate(); }
        protected override void OnMouseUp(MouseEventArgs e) { pressed = false; base.OnMouseUp(e); Invalidate(); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadLabel : Label, ISupportInitialize
    {
        public RadLabel() { AutoSize = true; }
        public string ThemeName { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadPanel : Panel, ISupportInitialize
    {
        public string ThemeName { get; set; }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    public class RadPictureBox : PictureBox
    {
        public string ThemeName { get; set; }
        public event EventHandler ImageLoaded;

        public new Image Image
        {
            get => base.Image;
            set { base.Image = value; ImageLoaded?.Invoke(this, EventArgs.Empty); }
        }
    }

    /// <summary>
    /// A TextBox that paints NullText in grey while it is empty and unfocused; Text stays "" then.
    /// </summary>
    public class RadTextBox : TextBox, ISupportInitialize
    {
        string nullText;
        public string ThemeName { get; set; }
        public RootRadElement RootElement { get; } = new RootRadElement();

        public string NullText
        {
            get => nullText;
            set { nullText = value; Invalidate(); }
        }

        protected override void WndProc(ref Message m)
        {
            base.WndProc(ref m);
            const int WM_PAINT = 0x000F;
            if (m.Msg == WM_PAINT && TextLength == 0 && !Focused && !string.IsNullOrEmpty(nullText))
                using (var g = CreateGraphics())
                    TextRenderer.DrawText(g, nullText, Font, ClientRectangle, SystemColors.GrayText, TextFormatFlags.Left | TextFormatFlags.WordBreak);
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }
        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        void ISupportInitialize.BeginInit() { }
        void ISupportInitialize.EndInit() { }
    }

    /// <summary>Declared by the menu's designer file and kept hidden there.</summary>
    public class RadPropertyGrid : Control { }

    public class RadPanorama : Control { }
}
