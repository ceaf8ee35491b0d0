// Stands in for the DevExpress control suite, which is not served here: the editors that the
// tester's form uses, each built on the System.Windows.Forms control that does that work.
namespace DevExpress.XtraEditors
{
    #region Using Directives

    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Repository;

    #endregion

    /// <summary>
    /// The look of a control's text.
    /// </summary>
    public class AppearanceObject
    {
        private readonly Control control;

        /// <summary>
        /// Initializes a new instance of the <see cref="AppearanceObject"/> class.
        /// </summary>
        /// <param name="control">The control whose text it sets.</param>
        public AppearanceObject(Control control)
        {
            this.control = control;
        }

        /// <summary>
        /// Gets or sets the control's font.
        /// </summary>
        public Font Font
        {
            get { return this.control.Font; }
            set { this.control.Font = value; }
        }

        /// <summary>
        /// Gets which of the settings are used.
        /// </summary>
        public AppearanceOptions Options { get; } = new AppearanceOptions();
    }

    /// <summary>
    /// Which appearance settings are used.
    /// </summary>
    public class AppearanceOptions
    {
        /// <summary>
        /// Gets or sets a value indicating whether the font is used.
        /// </summary>
        public bool UseFont { get; set; }
    }

    /// <summary>
    /// Two panels with a splitter between them.
    /// </summary>
    public class SplitContainerControl : SplitContainer, ISupportInitialize
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SplitContainerControl"/> class.
        /// </summary>
        public SplitContainerControl()
        {
            base.Panel1.Controls.Add(this.Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill });
            base.Panel2.Controls.Add(this.Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill });
        }

        /// <summary>
        /// Gets the first (left or top) panel.
        /// </summary>
        public new SplitGroupPanel Panel1 { get; }

        /// <summary>
        /// Gets the second (right or bottom) panel.
        /// </summary>
        public new SplitGroupPanel Panel2 { get; }

        /// <summary>
        /// Gets or sets a value indicating whether the panels stand side by side (true) or one
        /// above the other (false).
        /// </summary>
        public bool Horizontal
        {
            get { return this.Orientation == Orientation.Vertical; }
            set { this.Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }

        /// <summary>
        /// Gets or sets the size of the first panel.
        /// </summary>
        public int SplitterPosition
        {
            get { return this.SplitterDistance; }
            set { this.SplitterDistance = value; }
        }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// One panel of a <see cref="SplitContainerControl"/>.
    /// </summary>
    public class SplitGroupPanel : Panel, ISupportInitialize
    {
        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// A captioned group of controls.
    /// </summary>
    public class GroupControl : GroupBox, ISupportInitialize
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="GroupControl"/> class.
        /// </summary>
        public GroupControl()
        {
            this.AppearanceCaption = new AppearanceObject(this);
        }

        /// <summary>
        /// Gets the look of the caption.
        /// </summary>
        public AppearanceObject AppearanceCaption { get; }

        /// <summary>
        /// Gets or sets the border; with <see cref="BorderStyles.NoBorder"/> neither the frame nor
        /// the caption is drawn.
        /// </summary>
        public BorderStyles BorderStyle { get; set; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }

        /// <inheritdoc />
        protected override void OnPaint(PaintEventArgs e)
        {
            if (this.BorderStyle != BorderStyles.NoBorder)
            {
                base.OnPaint(e);
            }
        }
    }

    /// <summary>
    /// A push button.
    /// </summary>
    public class SimpleButton : Button
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SimpleButton"/> class.
        /// </summary>
        public SimpleButton()
        {
            this.Appearance = new AppearanceObject(this);
        }

        /// <summary>
        /// Gets the look of the button's text.
        /// </summary>
        public AppearanceObject Appearance { get; }
    }

    /// <summary>
    /// A one-line text box.
    /// </summary>
    public class TextEdit : TextBox
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TextEdit"/> class.
        /// </summary>
        public TextEdit()
        {
            this.Properties = new RepositoryItemTextEdit(this);
        }

        /// <summary>
        /// Gets the editor's settings.
        /// </summary>
        public RepositoryItemTextEdit Properties { get; }
    }

    /// <summary>
    /// A text box of several lines.
    /// </summary>
    public class MemoEdit : TextEdit
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MemoEdit"/> class.
        /// </summary>
        public MemoEdit()
        {
            this.Multiline = true;
        }
    }

    /// <summary>
    /// A drop-down list whose edit value is the chosen item itself.
    /// </summary>
    public class ImageComboBoxEdit : ComboBox
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ImageComboBoxEdit"/> class.
        /// </summary>
        public ImageComboBoxEdit()
        {
            this.DropDownStyle = ComboBoxStyle.DropDownList;
            this.Properties = new RepositoryItemImageComboBox(this);
        }

        /// <summary>
        /// Occurs when the edit value changes, by the user or by code.
        /// </summary>
        public event EventHandler EditValueChanged;

        /// <summary>
        /// Gets the editor's settings.
        /// </summary>
        public RepositoryItemImageComboBox Properties { get; }

        /// <summary>
        /// Gets or sets the chosen item.
        /// </summary>
        public object EditValue
        {
            get { return this.SelectedItem; }
            set { this.SelectedItem = value; }
        }

        /// <inheritdoc />
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            this.EditValueChanged?.Invoke(this, e);
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>
    /// The borders of a control.
    /// </summary>
    public enum BorderStyles
    {
        Default,
        NoBorder
    }

    /// <summary>
    /// The kinds of editor button.
    /// </summary>
    public enum ButtonPredefines
    {
        Combo
    }

    /// <summary>
    /// A button of an editor.
    /// </summary>
    public class EditorButton
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EditorButton"/> class.
        /// </summary>
        /// <param name="kind">The kind of button.</param>
        public EditorButton(ButtonPredefines kind)
        {
            this.Kind = kind;
        }

        /// <summary>
        /// Gets the kind of button.
        /// </summary>
        public ButtonPredefines Kind { get; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    using DevExpress.XtraEditors.Controls;

    #endregion

    /// <summary>
    /// The settings of an editor, which act on the editor's control.
    /// </summary>
    public abstract class RepositoryItem : ISupportInitialize
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RepositoryItem"/> class.
        /// </summary>
        /// <param name="control">The editor's control.</param>
        protected RepositoryItem(Control control)
        {
            this.Appearance = new AppearanceObject(control);
        }

        /// <summary>
        /// Gets the look of the editor's text.
        /// </summary>
        public AppearanceObject Appearance { get; }

        void ISupportInitialize.BeginInit()
        {
        }

        void ISupportInitialize.EndInit()
        {
        }
    }

    /// <summary>
    /// The settings of a <see cref="TextEdit"/> or <see cref="MemoEdit"/>.
    /// </summary>
    public class RepositoryItemTextEdit : RepositoryItem
    {
        private readonly TextBox box;

        /// <summary>
        /// Initializes a new instance of the <see cref="RepositoryItemTextEdit"/> class.
        /// </summary>
        /// <param name="box">The editor's text box.</param>
        public RepositoryItemTextEdit(TextBox box)
            : base(box)
        {
            this.box = box;
        }

        /// <summary>
        /// Gets or sets the character shown in place of each one typed.
        /// </summary>
        public char PasswordChar
        {
            get { return this.box.PasswordChar; }
            set { this.box.PasswordChar = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the Tab key types a tab.
        /// </summary>
        public bool AcceptsTab
        {
            get { return this.box.AcceptsTab; }
            set { this.box.AcceptsTab = value; }
        }

        /// <summary>
        /// Gets or sets the scroll bars shown.
        /// </summary>
        public ScrollBars ScrollBars
        {
            get { return this.box.ScrollBars; }
            set { this.box.ScrollBars = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether long lines wrap.
        /// </summary>
        public bool WordWrap
        {
            get { return this.box.WordWrap; }
            set { this.box.WordWrap = value; }
        }

        /// <summary>
        /// Gets or sets a value indicating whether the text can't be changed.
        /// </summary>
        public bool ReadOnly
        {
            get { return this.box.ReadOnly; }
            set { this.box.ReadOnly = value; }
        }
    }

    /// <summary>
    /// The settings of an <see cref="ImageComboBoxEdit"/>.
    /// </summary>
    public class RepositoryItemImageComboBox : RepositoryItem
    {
        private readonly ComboBox combo;

        /// <summary>
        /// Initializes a new instance of the <see cref="RepositoryItemImageComboBox"/> class.
        /// </summary>
        /// <param name="combo">The editor's drop-down list.</param>
        public RepositoryItemImageComboBox(ComboBox combo)
            : base(combo)
        {
            this.combo = combo;
        }

        /// <summary>
        /// Gets the editor's buttons.
        /// </summary>
        public List<EditorButton> Buttons { get; } = new List<EditorButton>();

        /// <summary>
        /// Lists the values of an enumeration.
        /// </summary>
        /// <param name="enumType">The enumeration.</param>
        public void AddEnum(Type enumType)
        {
            this.combo.Items.AddRange(Enum.GetValues(enumType).Cast<object>().ToArray());
        }
    }
}
