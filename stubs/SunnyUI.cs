// Stand-in for the Sunny.UI control library, which no registry here serves: thin subclasses of the
// Windows Forms controls with only the members this program uses.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Sunny.UI
{
    internal static class Align
    {
        public static HorizontalAlignment Horizontal(ContentAlignment a)
        {
            if ((a & (ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter)) != 0) return HorizontalAlignment.Center;
            if ((a & (ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight)) != 0) return HorizontalAlignment.Right;
            return HorizontalAlignment.Left;
        }

        public static TextFormatFlags Flags(ContentAlignment a)
        {
            TextFormatFlags f = TextFormatFlags.WordBreak;
            HorizontalAlignment h = Horizontal(a);
            if (h == HorizontalAlignment.Center) f |= TextFormatFlags.HorizontalCenter;
            if (h == HorizontalAlignment.Right) f |= TextFormatFlags.Right;
            if ((a & (ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight)) != 0) f |= TextFormatFlags.VerticalCenter;
            if ((a & (ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight)) != 0) f |= TextFormatFlags.Bottom;
            return f;
        }
    }

    public class UIForm : Form
    {
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIPage : Form
    {
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UILabel : Label
    {
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UILine : Label
    {
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UISymbolLabel : Label
    {
        private Color _symbolColor = Color.Gray;
        public Rectangle ZoomScaleRect { get; set; }
        public int Symbol { get; set; }

        public UISymbolLabel()
        {
            Padding = new Padding(18, 0, 0, 0);
        }

        public Color SymbolColor
        {
            get { return _symbolColor; }
            set { _symbolColor = value; Invalidate(); }
        }

        // The symbol is drawn as a dot in SymbolColor in the left padding.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int d = Math.Min(Height, 16) - 4;
            if (d <= 0) return;
            using (SolidBrush b = new SolidBrush(_symbolColor))
                e.Graphics.FillEllipse(b, 2, (Height - d) / 2, d, d);
        }
    }

    public class UITextBox : TextBox
    {
        private ContentAlignment _textAlignment = ContentAlignment.MiddleLeft;
        public Rectangle ZoomScaleRect { get; set; }
        public string Watermark { get; set; }
        public bool ShowText { get; set; }

        public ContentAlignment TextAlignment
        {
            get { return _textAlignment; }
            set { _textAlignment = value; TextAlign = Align.Horizontal(value); }
        }
    }

    public class UIButton : Button
    {
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UISymbolButton : Button
    {
        public Rectangle ZoomScaleRect { get; set; }
        public int Symbol { get; set; }
        public Color SymbolColor { get; set; }
    }

    public class UIComboBox : ComboBox
    {
        private bool _loaded;
        public Rectangle ZoomScaleRect { get; set; }
        public Color FillColor { get; set; }
        public ContentAlignment TextAlignment { get; set; } = ContentAlignment.MiddleLeft;
        public string Watermark { get; set; }

        public event EventHandler Load;

        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (_loaded) return;
            _loaded = true;
            Load?.Invoke(this, EventArgs.Empty);
        }
    }

    public class UIIntegerUpDown : NumericUpDown
    {
        private ContentAlignment _textAlignment = ContentAlignment.MiddleCenter;
        public Rectangle ZoomScaleRect { get; set; }
        public bool ShowText { get; set; }

        public UIIntegerUpDown()
        {
            Minimum = -100000;
            Maximum = 100000;
        }

        public new int Value
        {
            get { return (int)base.Value; }
            set { base.Value = value; }
        }

        public ContentAlignment TextAlignment
        {
            get { return _textAlignment; }
            set { _textAlignment = value; TextAlign = Align.Horizontal(value); }
        }
    }

    public class UIPanel : Panel
    {
        private ContentAlignment _textAlignment = ContentAlignment.MiddleCenter;
        public Rectangle ZoomScaleRect { get; set; }

        public UIPanel()
        {
            ResizeRedraw = true;
        }

        public ContentAlignment TextAlignment
        {
            get { return _textAlignment; }
            set { _textAlignment = value; Invalidate(); }
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!string.IsNullOrEmpty(Text))
                TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, Align.Flags(_textAlignment));
        }
    }

    public class UITitlePanel : GroupBox
    {
        public Rectangle ZoomScaleRect { get; set; }
    }

    /// <summary>
    /// Sunny.UI's UISwitch is an owner-drawn sliding toggle. This stub is a CheckBox in button
    /// appearance whose Text switches between ActiveText and InActiveText, and ActiveChanged fires
    /// on every Checked change.
    /// </summary>
    public class UISwitch : CheckBox
    {
        private string _activeText = "";
        private string _inActiveText = "";

        public Rectangle ZoomScaleRect { get; set; }
        public event EventHandler ActiveChanged;

        public UISwitch()
        {
            Appearance = Appearance.Button;
            TextAlign = ContentAlignment.MiddleCenter;
        }

        public bool Active
        {
            get { return Checked; }
            set { Checked = value; }
        }

        public string ActiveText
        {
            get { return _activeText; }
            set { _activeText = value; ShowState(); }
        }

        public string InActiveText
        {
            get { return _inActiveText; }
            set { _inActiveText = value; ShowState(); }
        }

        private void ShowState()
        {
            Text = Checked ? _activeText : _inActiveText;
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            base.OnCheckedChanged(e);
            ShowState();
            ActiveChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public class UIListBox : ListBox
    {
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIAnalogMeter : Control
    {
        private double _minValue;
        private double _maxValue = 100;
        private double _value;

        public Rectangle ZoomScaleRect { get; set; }

        public UIAnalogMeter()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public double MinValue { get { return _minValue; } set { _minValue = value; Invalidate(); } }
        public double MaxValue { get { return _maxValue; } set { _maxValue = value; Invalidate(); } }
        public double Value { get { return _value; } set { _value = value; Invalidate(); } }

        // A bar filled in proportion to Value between MinValue and MaxValue, with the number on it.
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            double range = _maxValue - _minValue;
            // Sunny.UI draws this meter as a round dial with a needle. Here the fill is clamped:
            // with MinValue 0 and MaxValue 100, a Value of 150 fills the whole bar and -5 fills
            // none. When MaxValue is not above MinValue, nothing is filled.
            double part = range > 0 ? Math.Max(0, Math.Min(1, (_value - _minValue) / range)) : 0;
            Rectangle bar = new Rectangle(0, Height * 2 / 3, Width - 1, Height / 3 - 1);
            e.Graphics.DrawRectangle(Pens.Gray, bar);
            e.Graphics.FillRectangle(Brushes.SteelBlue, bar.X + 1, bar.Y + 1, (int)((bar.Width - 1) * part), bar.Height - 1);
            TextRenderer.DrawText(e.Graphics, _value.ToString("0.##"), Font, new Rectangle(0, 0, Width, Height * 2 / 3), ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }

    public class UIToolTip : ToolTip
    {
        public Rectangle ZoomScaleRect { get; set; }

        public UIToolTip(IContainer container) : base(container) { }
    }

    public class UILight : Control
    {
        private Color _onColor = Color.FromArgb(110, 190, 40);

        public Rectangle ZoomScaleRect { get; set; }

        public UILight()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public Color OnColor
        {
            get { return _onColor; }
            set { _onColor = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int d = Math.Min(Width, Height) - 2;
            if (d <= 0) return;
            e.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            using (SolidBrush b = new SolidBrush(_onColor))
                e.Graphics.FillEllipse(b, (Width - d) / 2, (Height - d) / 2, d, d);
        }
    }

    public class UITabControl : TabControl
    {
        public Rectangle ZoomScaleRect { get; set; }
    }

    public class UIRichTextBox : RichTextBox
    {
        public Rectangle ZoomScaleRect { get; set; }
    }

    public static class UIInputDialog
    {
        /// <summary>
        /// Modal password prompt; true and value set when OK is pressed. With checkEmpty an empty
        /// entry does not close the dialog. showMask (a dimming layer over the owner) is ignored.
        /// </summary>
        public static bool InputPasswordDialog(Form owner, ref string value, bool checkEmpty, string title, bool showMask)
        {
            using (Form f = new Form())
            {
                f.Text = title;
                f.FormBorderStyle = FormBorderStyle.FixedDialog;
                f.StartPosition = FormStartPosition.CenterParent;
                f.MinimizeBox = false;
                f.MaximizeBox = false;
                f.ShowInTaskbar = false;
                f.ClientSize = new Size(300, 100);
                TextBox txt = new TextBox { Name = "txtValue", PasswordChar = '*', Text = value ?? "", Location = new Point(12, 16), Width = 276 };
                Button ok = new Button { Text = "确定", DialogResult = DialogResult.OK, Location = new Point(132, 60) };
                Button cancel = new Button { Text = "取消", DialogResult = DialogResult.Cancel, Location = new Point(213, 60) };
                f.Controls.AddRange(new Control[] { txt, ok, cancel });
                f.AcceptButton = ok;
                f.CancelButton = cancel;
                f.FormClosing += (s, e) =>
                {
                    if (f.DialogResult == DialogResult.OK && checkEmpty && txt.Text.Length == 0) e.Cancel = true;
                };
                if (f.ShowDialog(owner) != DialogResult.OK) return false;
                value = txt.Text;
                return true;
            }
        }
    }
}
