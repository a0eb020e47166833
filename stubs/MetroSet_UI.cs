// Stand-in for the MetroSet_UI theme library (not served by NuGet here): plain Windows Forms
// controls carrying the properties that Form1.Designer.cs sets, with no theme drawing.
using System.Drawing;
using System.Windows.Forms;

namespace MetroSet_UI.Enums {
    public enum Style { Light }
}

namespace MetroSet_UI.Components {
    public class StyleManager { }
}

namespace MetroSet_UI.Forms {
    public class MetroSetForm : Form {
        public bool AllowResize { get; set; }
        public Color BackgroundColor { get; set; }
        public Color BorderColor { get; set; }
        public Color HeaderColor { get; set; }
        public Color SmallLineColor1 { get; set; }
        public Color SmallLineColor2 { get; set; }
    }

    public static class MetroSetMessageBox {
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) {
            // Passes the call straight to the standard Windows Forms message box with the same
            // arguments, where MetroSet_UI opens its own themed dialog window.
            return MessageBox.Show(owner, text, caption, buttons, icon);
        }
    }
}

namespace MetroSet_UI.Controls {
    public class MetroSetButton : Button {
        public Color DisabledBackColor { get; set; }
        public Color DisabledBorderColor { get; set; }
        public Color DisabledForeColor { get; set; }
        public Color HoverBorderColor { get; set; }
        public Color HoverColor { get; set; }
        public Color HoverTextColor { get; set; }
        public bool IsDerivedStyle { get; set; }
        public Color NormalBorderColor { get; set; }
        public Color NormalColor { get; set; }
        public Color NormalTextColor { get; set; }
        public Color PressBorderColor { get; set; }
        public Color PressColor { get; set; }
        public Color PressTextColor { get; set; }
        public Enums.Style Style { get; set; }
        public Components.StyleManager StyleManager { get; set; }
        public string ThemeAuthor { get; set; }
        public string ThemeName { get; set; }
    }

    public class MetroSetControlBox : Control {
        public Color CloseHoverBackColor { get; set; }
        public Color CloseHoverForeColor { get; set; }
        public Color CloseNormalForeColor { get; set; }
        public Color DisabledForeColor { get; set; }
        public bool IsDerivedStyle { get; set; }
        public bool MaximizeBox { get; set; }
        public Color MaximizeHoverBackColor { get; set; }
        public Color MaximizeHoverForeColor { get; set; }
        public Color MaximizeNormalForeColor { get; set; }
        public bool MinimizeBox { get; set; }
        public Color MinimizeHoverBackColor { get; set; }
        public Color MinimizeHoverForeColor { get; set; }
        public Color MinimizeNormalForeColor { get; set; }
        public Enums.Style Style { get; set; }
        public Components.StyleManager StyleManager { get; set; }
        public string ThemeAuthor { get; set; }
        public string ThemeName { get; set; }
    }
}
