// Stand-in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit): the input controls, each a WinForms control with Krypton's extra members.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    /// <summary>Images a check button shows in its checked states (kept only).</summary>
    public class ButtonImageStates
    {
        public Image ImageCheckedNormal { get; set; }
        public Image ImageCheckedPressed { get; set; }
        public Image ImageCheckedTracking { get; set; }
    }

    /// <summary>The Values of a button, label, check box or radio button: Text and Image are the control's own.</summary>
    public class ContentValues
    {
        private readonly Control owner;
        private readonly ButtonImageStates imageStates = new ButtonImageStates();

        internal ContentValues(Control owner)
        {
            this.owner = owner;
            ExtraText = "";
        }

        public string Text
        {
            get { return owner.Text; }
            set { owner.Text = value; }
        }

        public Image Image
        {
            get
            {
                ButtonBase b = owner as ButtonBase;
                if (b != null)
                    return b.Image;
                Label l = owner as Label;
                return l != null ? l.Image : null;
            }
            set
            {
                ButtonBase b = owner as ButtonBase;
                if (b != null)
                {
                    b.Image = value;
                    // Krypton puts the image before the text.
                    b.TextImageRelation = value == null ? TextImageRelation.Overlay : TextImageRelation.ImageBeforeText;
                }
                Label l = owner as Label;
                if (l != null)
                {
                    l.Image = value;
                    l.ImageAlign = ContentAlignment.MiddleLeft;
                }
            }
        }

        /// <summary>
        /// ExtraText is stored only and never shown on the control, unlike Krypton, which draws the
        /// extra text beside the main text.
        /// </summary>
        public string ExtraText { get; set; }
        public ButtonImageStates ImageStates { get { return imageStates; } }
    }

    public class KryptonButton : Button
    {
        private readonly ContentValues values;

        public KryptonButton()
        {
            values = new ContentValues(this);
        }

        public ContentValues Values { get { return values; } }
        /// <summary>
        /// ButtonStyle and PaletteMode are only stored and change nothing drawn, unlike Krypton,
        /// where they choose the button's look and palette.
        /// </summary>
        public ButtonStyle ButtonStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
    }

    /// <summary>A label that sizes itself to its text; StateNormal (else StateCommon) ShortText font and colour apply.</summary>
    public class KryptonLabel : Label
    {
        private readonly ContentValues values;
        private readonly PaletteContent stateCommon = new PaletteContent();
        private readonly PaletteContent stateNormal = new PaletteContent();

        public KryptonLabel()
        {
            values = new ContentValues(this);
            AutoSize = true;
        }

        public ContentValues Values { get { return values; } }
        public LabelStyle LabelStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteContent StateCommon { get { return stateCommon; } }
        public PaletteContent StateNormal { get { return stateNormal; } }

        protected override void OnCreateControl()
        {
            // The palette font and colour are applied once, when the control is created; later
            // changes to StateNormal or StateCommon have no effect here, unlike Krypton, which
            // repaints when palette values change.
            Font font = stateNormal.ShortText.Font ?? stateCommon.ShortText.Font;
            if (font != null)
                Font = font;
            Color color = !stateNormal.ShortText.Color1.IsEmpty ? stateNormal.ShortText.Color1 : stateCommon.ShortText.Color1;
            if (!color.IsEmpty)
                ForeColor = color;
            base.OnCreateControl();
        }
    }

    public class KryptonCheckBox : CheckBox
    {
        private readonly ContentValues values;
        private readonly PaletteContent stateCommon = new PaletteContent();

        public KryptonCheckBox()
        {
            values = new ContentValues(this);
            AutoSize = true;
        }

        public ContentValues Values { get { return values; } }
        public LabelStyle LabelStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteContent StateCommon { get { return stateCommon; } }

        /// <summary>Right puts the box after the text.</summary>
        public VisualOrientation CheckPosition
        {
            get { return CheckAlign == ContentAlignment.MiddleRight ? VisualOrientation.Right : VisualOrientation.Left; }
            set { CheckAlign = value == VisualOrientation.Right ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft; }
        }
    }

    public class KryptonRadioButton : RadioButton
    {
        private readonly ContentValues values;

        public KryptonRadioButton()
        {
            values = new ContentValues(this);
            AutoSize = true;
        }

        public ContentValues Values { get { return values; } }
        public LabelStyle LabelStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
    }

    /// <summary>A text box; StateCommon.Content.Font applies.</summary>
    public class KryptonTextBox : TextBox
    {
        private readonly PaletteTriple stateCommon = new PaletteTriple();

        /// <summary>The inner text box, which is this control itself.</summary>
        public TextBox TextBox { get { return this; } }
        public InputControlStyle InputControlStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }
        public PaletteTriple StateCommon { get { return stateCommon; } }

        protected override void OnCreateControl()
        {
            if (stateCommon.Content.Font != null)
                Font = stateCommon.Content.Font;
            base.OnCreateControl();
        }
    }

    public class KryptonComboBox : ComboBox, ISupportInitialize
    {
        public ButtonStyle DropButtonStyle { get; set; }
        public PaletteBackStyle DropBackStyle { get; set; }
        public InputControlStyle InputControlStyle { get; set; }
        public ButtonStyle ItemStyle { get; set; }
        public PaletteMode PaletteMode { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
