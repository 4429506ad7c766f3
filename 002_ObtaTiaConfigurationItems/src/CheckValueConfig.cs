/*
 * A configuration control that pairs the base check box and label with one editable value. The
 * value is shown in a plain text editor, or in a button editor once a browse or paste button is
 * switched on. TextValue reads and writes whichever editor is active. SelectedValue converts that
 * text to the type chosen in ValueType. LoadConfig and SaveConfig move the value to and from
 * either an XML node or a DocumentConfiguration, and password values pass through
 * ConfigurationBase.EncryptDecryptString in the XML paths. InitializeComponent must run in the
 * constructor before any property touches the child editors, which are null until then.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using ObtaTia.DocumentLibrary;
using ObtaTia.DocumentLibrary.ConfigurationControls;
using ObtaTia.DocumentLibrary.DocumentConfigurations;

namespace ObtaTia.ConfigurationItems

{
    [ToolboxItem(true)]
    public class CheckValueConfig : CheckBoxValueBase
    {
        #region Member Variables
        bool m_bUseBackColorWithoutSkin;
        bool m_bTransparentTextBox;
        bool m_bTextAboveControl;
        /// <summary>
        /// With the default String, SelectedValue returns the raw text and both XML paths take
        /// their string branch.
        /// </summary>
        TypeCode m_valueType = TypeCode.String;
        [DefaultValue(false)]
        bool m_bBrowseButton = false;
        bool m_pasteButton = false;
        bool m_bMultiLine;
        bool m_isPassword = false;
        #endregion

      
      
        /// <summary>
        /// The check box's enabled state is copied once here, because ItemCheckBox_CheckedChanged
        /// only runs when the checked state later changes.
        /// </summary>
        public CheckValueConfig()
        {
            InitializeComponent();
            // The designer anchors textEditValue on all four sides; setting MultiLine to false
            // drops the Bottom anchor, so the editor keeps its height when the control is resized.
            MultiLine = false;
            Loading = false;
            textEditValue.Enabled = ItemCheckBox.Checked;
            buttonEditValue.Enabled = ItemCheckBox.Checked;
            panelBackColor.Visible = false;
        }

        #region Custom Properties

        #region Custom Appearance Properties
        [Category("Custom"), Description("")]
        public bool UseBackColorWithoutSkin
        {
            get { return m_bUseBackColorWithoutSkin; }
            // The panel is placed at the origin, sized to the whole control, anchored on all sides
            // so it resizes with it, and sent behind the other children. BackColor is copied only
            // at this moment, so a later BackColor change is not passed on. The sizing also runs
            // when the value is false.
            set
            {
                m_bUseBackColorWithoutSkin = value;
                panelBackColor.Visible = value;
                panelBackColor.BackColor = BackColor;
                panelBackColor.Location = new Point(0);
                panelBackColor.Size = new Size(Width, Height);
                panelBackColor.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
                panelBackColor.SendToBack();
                ItemLabel.BackColor = BackColor;
            }
        }

        [Description(""), Category("Custom")]
        public bool TransparentTextBox
        {
            get { return m_bTransparentTextBox; }
            set
            {
                m_bTransparentTextBox = value;
                // Setting false leaves the border and colour as they are; it does not restore
                // them.
                if (value)
                {
                    textEditValue.BorderStyle = BorderStyles.NoBorder;
                    // Any exception from copying the back colour is swallowed, so the border
                    // change still stands.
                    try
                    {
                        textEditValue.BackColor = BackColor;
                    }
                    catch { }
                }
            }
        }

        [Description(""), Category("Custom")]
        public bool TextAboveControl
        {
            get { return m_bTextAboveControl; }
            set
            {
                m_bTextAboveControl = value;
                // The editors move below the label, 4 px under its height, with the loading
                // picture 1 px lower still. ComboBoxPosition 0 stretches the editors to the left
                // edge. Setting false does not move anything back.
                if (value)
                {
                    //Set Position to far Left
                    ComboBoxPosition = 0;

                    textEditValue.Top = ItemLabel.Height + 4;
                    buttonEditValue.Top = ItemLabel.Height + 4;

                    pictureEditLoading.Top = ItemLabel.Height + 5;
                    ItemLabel.Location = new Point(0, 1);
                }
            }
        }

        [Description(""), Category("Custom")]
        public Font CustomFont
        {
            get { return Font; }
            set
            {
                Font = value;
                ItemLabel.Font = value;
                textEditValue.Font = value;
            }
        }

        /// <summary>
        /// Designer serialization convention: CustomFont is written to designer code only when it
        /// differs from ConfigurationItem._defaultFont.
        /// </summary>
        bool ShouldSerializeCustomFont()
        {
            return !CustomFont.Equals(ConfigurationItem._defaultFont);
        }
        
        [Category("Custom"), Description("")]

        public int TextBoxHeight
        {
            get { return textEditValue.Height; }
            set
            {
                // The loading picture is kept 2 px smaller than the box and right-aligned inside
                // it with a 1 px gap. For example, a height of 24 with the editor at x=124 and
                // width 202 gives a 22x22 picture at left 124+202-22-1 = 303. Below 20 px the
                // image is stretched; from 20 px up it is squeezed.
                textEditValue.Height = value;
                pictureEditLoading.Size = new System.Drawing.Size(textEditValue.Height - 2, textEditValue.Height - 2);
                pictureEditLoading.Left = textEditValue.Location.X + textEditValue.Width - pictureEditLoading.Width - 1;
                pictureEditLoading.Properties.SizeMode = (value < 20 ? PictureSizeMode.Stretch : PictureSizeMode.Squeeze);
            }
        }

        [Category("Custom"), Description("")]
        public int TextBoxWidth
        {
            get { return textEditValue.Width; }
            set { textEditValue.Width = value; }
        }
        #endregion

        #region Custom Functional Properties

        [Category("Custom"), Description("")]
        public override int ComboBoxPosition

        {
            get { return textEditValue.Left; }

            set
            {
                // The right edge stays fixed while the left edge moves: width = Right - value. For
                // example, the text editor's designer Right is 124+202 = 326, so a position of 0
                // gives a width of 326. The button editor's Right is 124+189 = 313, so it gets a
                // width of 313.
                int width = textEditValue.Right - value; ;
                textEditValue.Left = value;
                textEditValue.Width = width;
                width = buttonEditValue.Right - value;
                buttonEditValue.Left = value;
                buttonEditValue.Width = width;
            }
        }

        [Category("Custom"), Description("")]
        public bool BorderColorError
        {
            get
            {
                // This reports true for any Simple border, whatever its colour.
                return textEditValue.Properties.BorderStyle == BorderStyles.Simple;
            }
            set
            {
                if (value)
                {
                    textEditValue.Properties.BorderStyle = BorderStyles.Simple;
                    textEditValue.Properties.Appearance.BorderColor = Color.FromArgb(215, 87, 52);
                    textEditValue.Properties.Appearance.Options.UseBorderColor = true;
                }
                else
                {
                    // Only the style is reset; the error colour and UseBorderColor stay set on the
                    // appearance.
                    textEditValue.Properties.BorderStyle = BorderStyles.Default;
                }
            }
        }

        [Description(""), Category("Custom")]
        public string ToolTipText
        {
            get { return textEditValue.ToolTip; }
            set { textEditValue.ToolTip = value; }
        }
        #endregion


        #region Control Wrapping

        /// <summary>
        /// currentValue, which is the typed SelectedValue, is cast to the ValueType type and used
        /// as the default when the entry is missing. The result goes back into TextValue through
        /// ToString. For strings, the default is the current text instead.
        /// </summary>
        void LoadSettingValue(object currentValue, XmlNode node, string name, string rootname)
        {
            switch (m_valueType)
            {
                case TypeCode.Int32:
                    TextValue = XmlDataHelper.ReadInt(node, name, (int)currentValue).ToString();
                    break;

                case TypeCode.Double:
                    TextValue = XmlDataHelper.ReadDouble(node, name, (double)currentValue).ToString();
                    break;

                case TypeCode.DateTime:
                    TextValue = XmlDataHelper.ReadDateTime(node, name, (DateTime)currentValue).ToString();
                    break;

                case TypeCode.Int64:
                    TextValue = XmlDataHelper.ReadLong(node, name, (long)currentValue).ToString();
                    break;

                default:
                    string textValue = XmlDataHelper.ReadString(node, name, TextValue);
                    if (IsPassword)
                    {
                        // The false flag selects decryption, and the configuration node's name is
                        // passed in. SaveSettingValue makes the matching call with true.
                        textValue = ConfigurationBase.EncryptDecryptString(false, textValue, rootname);
                    }
                    TextValue = textValue;
                    break;
            }
        }

        public override void LoadConfig(XmlNode xmlConfiguration)
        {
            // SelectedValue is read before anything is loaded, so text that does not parse throws
            // FormatException out of LoadConfig and focuses the editor.
            object currentValue = SelectedValue; // Selected value is default value.
            if (m_bCheckBox)
            {
                // Read values from stored node.
                XmlNode myNode = GetMyNode(xmlConfiguration);
                if (myNode != null)
                {
                    // A missing Enabled entry leaves the box unchecked. A missing child node
                    // leaves both the check box and the text unchanged.
                    ItemCheckBox.Checked = XmlDataHelper.ReadBool(myNode, "Enabled", false);
                    LoadSettingValue(currentValue, myNode, "SelectedText", xmlConfiguration.Name);
                }
                // Only the text editor is set here; the button editor follows through
                // ItemCheckBox_CheckedChanged when the checked state actually changed.
                textEditValue.Enabled = ItemCheckBox.Checked;

            }
            else
            {// Read or default.
                // Without a check box there is no child node; the value is stored under the
                // control's Name directly on the configuration node.
                LoadSettingValue(currentValue, xmlConfiguration, Name, xmlConfiguration.Name);
            }
        }

        /// <summary>
        /// valueToSave is cast to the type named by m_valueType, which matches what SelectedValue
        /// produces for the same setting.
        /// </summary>
        void SaveSettingValue(XmlNode xmlNode, string name, object valueToSave, string rootname)
        {
            switch (m_valueType)
            {
                case TypeCode.Int32:
                    XmlDataHelper.WriteInt(xmlNode, name, (int)valueToSave);
                    break;

                case TypeCode.Double:
                    XmlDataHelper.WriteDouble(xmlNode, name, (double)valueToSave);
                    break;

                case TypeCode.DateTime:
                    XmlDataHelper.WriteDateTime(xmlNode, name, (DateTime)valueToSave);
                    break;

                case TypeCode.Int64:
                    XmlDataHelper.WriteLong(xmlNode, name, (long)valueToSave);
                    break;

                default:
                    string textValue = (string)valueToSave;
                    if (IsPassword)
                    {
                        textValue = ConfigurationBase.EncryptDecryptString(true, textValue, rootname);
                    }
                    XmlDataHelper.WriteString(xmlNode, name, textValue);
                    break;
            }
        }

        public override void SaveConfig(XmlNode xmlConfiguration)
        {
            if (m_bCheckBox)
            {
                XmlNode myNode = this.GetCreateMyNode(xmlConfiguration);
                // Enabled is written before SelectedValue is evaluated on the next line, so a
                // FormatException there leaves Enabled saved without a value.
                XmlDataHelper.WriteBool(myNode, "Enabled", ItemCheckBox.Checked);
                SaveSettingValue(myNode, "SelectedText", SelectedValue, xmlConfiguration.Name);
            }
            else
            {// value is saved directly.
                SaveSettingValue(xmlConfiguration, Name, SelectedValue, xmlConfiguration.Name);
            }
        }

        public override object SelectedValue
        {
            get
            {
                try
                {
                    // Attempt to validate.
                    object selectedValue;
                    // Convert parses with the current culture. Empty text fails with
                    // FormatException for every numeric and date type.
                    switch (m_valueType)
                    {
                        case TypeCode.Int32:
                            selectedValue = Convert.ToInt32(TextValue);
                            break;

                        case TypeCode.Double:
                            selectedValue = Convert.ToDouble(TextValue);
                            break;

                        case TypeCode.DateTime:
                            selectedValue = Convert.ToDateTime(TextValue);
                            break;

                        case TypeCode.Int64:
                            selectedValue = Convert.ToInt64(TextValue);
                            break;

                        default:
                            selectedValue = TextValue;
                            break;
                    }

                    return selectedValue;
                }
                catch (FormatException)
                {
                    // The visible editor is focused and its text selected so the bad entry is
                    // shown, then the exception is rethrown for the caller to handle.
                    if (BrowseButton || PasteButton)
                    {
                        buttonEditValue.Focus();
                        buttonEditValue.SelectAll();
                    }
                    else
                    {
                        textEditValue.Focus();
                        textEditValue.SelectAll();
                    }
                    throw;
                }
            }
        }

        public string TextValue
        {
            get
            {
                // The button editor is used whenever either button flag is set, matching the
                // visibility switch in BrowseButton and PasteButton. Text is not copied between
                // editors when the mode changes.
                return (!BrowseButton && !PasteButton) ? textEditValue.Text : buttonEditValue.Text;
            }
            set
            {
                if (BrowseButton || PasteButton)
                {
                    buttonEditValue.Text = value;
                }
                else
                {
                    textEditValue.Text = value;
                }

            }
        }

        public bool MultiLine
        {
            get { return m_bMultiLine; }
            set
            {
                m_bMultiLine = value;
                textEditValue.Anchor = (m_bMultiLine ? AnchorStyles.Bottom : 0) | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            }
        }

        void ItemCheckBox_CheckedChanged(object sender, EventArgs e)
        {
            // Both editors are enabled only when the control is not grayed and the box is checked.
            textEditValue.Enabled = ((!Grayed) && ItemCheckBox.Checked);
            buttonEditValue.Enabled = ((!Grayed) && ItemCheckBox.Checked);
        }

        public override bool Grayed
        {
            get
            {
                return base.Grayed;
            }
            set
            {
                // Enabled is computed from the incoming value, because base.Grayed still holds the
                // old state until the next line stores it.
                textEditValue.Enabled = ((!value) && ItemCheckBox.Checked);
                buttonEditValue.Enabled = ((!value) && ItemCheckBox.Checked);
                base.Grayed = value;

                // The picture background turns grey only while it is visible and the control is
                // grayed.
                pictureEditLoading.BackColor = (Loading && Grayed) ? Color.FromArgb(246, 246, 246) : Color.White;
            }
        }

        [Category("Custom"), Description("")]
        public bool Loading
        {
            get
            {
                return pictureEditLoading.Visible;
            }
            set
            {
                // BringToFront keeps the picture drawn above the editor it overlaps.
                pictureEditLoading.Visible = value;
                pictureEditLoading.BringToFront();
                pictureEditLoading.BackColor = (Grayed) ? Color.FromArgb(246, 246, 246) : Color.White;
            }
        }

        public TypeCode ValueType
        {
            get { return m_valueType; }
            set { m_valueType = value; }
        }

        public bool BrowseButton
        {
            get { return m_bBrowseButton; }
            set
            {
                // The setter only acts on a change. Because BrowseButton and PasteButton share
                // buttonEditValue, whichever was changed last decides its single button.
                if (m_bBrowseButton != value)
                {
                    m_bBrowseButton = value;
                    buttonEditValue.Visible = (value);
                    textEditValue.Visible = (!value);
                    buttonEditValue.Properties.Buttons.Clear();
                    // The editor's buttons are replaced by one Close-style button with no caption.
                    buttonEditValue.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Close, "", -1, true, true, false, HorzAlignment.Center, (Image)null, (KeyShortcut)null, (AppearanceObject)null, (string)null));
                }
            }
        }

        [Description(""), Category("Custom")]
        public bool PasteButton
        {
            get { return m_pasteButton; }
            set
            {
                if (m_pasteButton != value)
                {
                    m_pasteButton = value;
                    buttonEditValue.Visible = (value);
                    textEditValue.Visible = (!value);
                    buttonEditValue.Properties.Buttons.Clear();
                    // The paste button is a Glyph-kind button captioned PASTE.
                    buttonEditValue.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Glyph, "PASTE", -1, true, true, true, HorzAlignment.Center, (Image)null, (KeyShortcut)null, (AppearanceObject)null, (string)null));
                }
            }
        }

        /// <summary>
        /// This event and OnBrowse both attach to the same ButtonClick event, so a handler added
        /// through either fires for any press on the button editor.
        /// </summary>
        public event ButtonPressedEventHandler OnPasteButtonClick
        {
            add { buttonEditValue.ButtonClick += value; }
            remove { buttonEditValue.ButtonClick -= value; }
        }
        #endregion

        #region Custom Event Handlers
        /// <summary>
        /// These events forward to the text editor only, so they do not fire while the button
        /// editor is the one shown.
        /// </summary>
        [Category("Custom Event"), Description("")]
        public event KeyEventHandler OnTextKeyDown
        {
            add { textEditValue.KeyDown += value; }
            remove { textEditValue.KeyDown -= value; }
        }

        [Category("Custom Event"), Description("")]
        public event KeyEventHandler OnTextKeyUp
        {
            add { textEditValue.KeyUp += value; }
            remove { textEditValue.KeyUp -= value; }
        }

        [Description(""), Category("Custom Event")]
        public event EventHandler OnTextLeave
        {
            add { textEditValue.Leave += value; }
            remove { textEditValue.Leave -= value; }
        }

        [Description(""), Category("Custom Event")]
        public event MouseEventHandler OnTextMouseUp
        {
            add { textEditValue.MouseUp += value; }
            remove { textEditValue.MouseUp -= value; }
        }
        [Description(""), Category("Custom Event")]
        public DevExpress.XtraEditors.Controls.EditValueChangedFiringMode EditValueChangedFiringMode
        {
            // The firing mode and delay apply to the text editor only.
            get { return textEditValue.Properties.EditValueChangedFiringMode; }
            set { textEditValue.Properties.EditValueChangedFiringMode = value; }
        }

        [Description(""), Category("Custom Event")]
        public int EditValueChangedDelay
        {
            get { return textEditValue.Properties.EditValueChangedDelay; }
            set { textEditValue.Properties.EditValueChangedDelay = value; }
        }
        #endregion

        #region Custom Events

        public event KeyPressEventHandler TextKeyPress
        {
            add { textEditValue.KeyPress += value; }
            remove { textEditValue.KeyPress -= value; }
        }

        public event EventHandler EditValueChanged
        {
            add { textEditValue.EditValueChanged += value; }
            remove { textEditValue.EditValueChanged -= value; }
        }

        public override event EventHandler OnChanged
        {
            add
            {
                // The handler is attached to the base event and to both editors' TextChanged, so
                // one edit can raise it more than once. Remove must detach it from the same three
                // places.
                base.OnChanged += value;
                buttonEditValue.TextChanged += value;
                textEditValue.TextChanged += value; // May result in multiple event firing, but this should be the expected behavior.
            }
            remove
            {
                base.OnChanged -= value;
                buttonEditValue.TextChanged -= value;
                textEditValue.TextChanged -= value;
            }
        }

        public event ButtonPressedEventHandler OnBrowse
        {
            add { buttonEditValue.ButtonClick += value; }
            remove { buttonEditValue.ButtonClick -= value; }
        }
        #endregion
        #endregion

        #region Override Functions
        public override void LoadConfig(DocumentConfiguration configuration)
        {
            if (CheckBox)
            {
                bool isSelected;
                object loadValue = configuration.GetPropertyValue(Name, out isSelected);
                // A null value becomes empty text. Unlike the XML path, no decryption or typed
                // default is applied; the value is converted with ToString.
                TextValue = (loadValue != null) ? loadValue.ToString() : string.Empty;
                Checked = isSelected;
            }
            else
            {
                object loadValue = configuration.GetPropertyValue(Name);
                TextValue = (loadValue != null) ? loadValue.ToString() : string.Empty;
            }
        }

        public override void SaveConfig(DocumentConfiguration configuration)
        {
            if (CheckBox)
            {
                // SelectedValue may throw FormatException before SetPropertyValue is called,
                // leaving the configuration unchanged.
                configuration.SetPropertyValue(Name, Checked, SelectedValue);
            }
            else
            {
                configuration.SetPropertyValue(Name, SelectedValue);
            }
        }
        #endregion

        #region Custom Code for Passwords

        [DefaultValue(false)]
        public bool IsPassword
        {
            get { return m_isPassword; }
            set
            {
                if (m_isPassword != value)
                {
                    m_isPassword = value;
                    // A '\0' PasswordChar turns masking off. The flag also switches on encryption
                    // in both XML paths, while masking applies to the text editor only.
                    textEditValue.Properties.PasswordChar = (m_isPassword ? '*' : '\0');
                }
            }
        }
        #endregion



        public override string ValueTip
        {
            // The getter reads the text editor only; the setter keeps both editors' tooltips the
            // same.
            get { return textEditValue.ToolTip; }
            set
            {
                buttonEditValue.ToolTip = value;
                textEditValue.ToolTip = value;
            }
        }
        public override string ParentDisplayName
        {
            get { return base.ParentDisplayName; }
            set
            {
                base.ParentDisplayName = value;
                // The parent display name becomes the tooltip title on both editors.
                buttonEditValue.ToolTipTitle = value;
                textEditValue.ToolTipTitle = value;
            }
        }

        public override bool ReadOnly
        {
            // The flag is stored on whichever editor is active, so it is not carried over when the
            // browse or paste mode changes later.
            get { return (!BrowseButton && !PasteButton) ? textEditValue.Properties.ReadOnly : buttonEditValue.Properties.ReadOnly; }
            set
            {
                if (BrowseButton || PasteButton)
                    buttonEditValue.Properties.ReadOnly = value;
                else
                    textEditValue.Properties.ReadOnly = value;
            }
        }

        #region Component Designer generated code

        private System.ComponentModel.IContainer components = null;
        public DevExpress.XtraEditors.TextEdit textEditValue;
        private DevExpress.XtraEditors.ButtonEdit buttonEditValue;
        private DevExpress.XtraEditors.PictureEdit pictureEditLoading;
        private System.Windows.Forms.Panel panelBackColor;

        /// <summary>
        /// Components in the container are disposed here; base.Dispose disposes the child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both editors start at (124,7), with the button editor hidden and the loading picture
        /// overlapping the right end of the text editor. Each SetChildIndex call moves a child to
        /// the front in turn, so panelBackColor ends up in front until UseBackColorWithoutSkin
        /// sends it back.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CheckValueConfig));
            this.textEditValue = new DevExpress.XtraEditors.TextEdit();
            this.buttonEditValue = new DevExpress.XtraEditors.ButtonEdit();
            this.pictureEditLoading = new DevExpress.XtraEditors.PictureEdit();
            this.panelBackColor = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.ItemCheckBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditLoading.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ItemCheckBox
            // 
            this.ItemCheckBox.Size = new System.Drawing.Size(323, 19);
            this.ItemCheckBox.CheckedChanged += new System.EventHandler(this.ItemCheckBox_CheckedChanged);
            // 
            // ItemLabel
            // 
            this.ItemLabel.AllowHtmlString = true;
            this.ItemLabel.Appearance.Options.UseTextOptions = true;
            this.ItemLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            // 
            // textEditValue
            // 
            this.textEditValue.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textEditValue.Location = new System.Drawing.Point(124, 7);
            this.textEditValue.Name = "textEditValue";
            this.textEditValue.Properties.AutoHeight = false;
            this.textEditValue.Size = new System.Drawing.Size(202, 20);
            this.textEditValue.TabIndex = 7;
            // 
            // buttonEditValue
            // 
            this.buttonEditValue.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonEditValue.Location = new System.Drawing.Point(124, 7);
            this.buttonEditValue.Name = "buttonEditValue";
            this.buttonEditValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.buttonEditValue.Size = new System.Drawing.Size(189, 20);
            this.buttonEditValue.TabIndex = 8;
            this.buttonEditValue.Visible = false;
            // 
            // pictureEditLoading
            // 
            this.pictureEditLoading.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureEditLoading.EditValue = resources.GetObject("pictureEditLoading.EditValue");
            this.pictureEditLoading.Location = new System.Drawing.Point(307, 8);
            this.pictureEditLoading.Name = "pictureEditLoading";
            this.pictureEditLoading.Properties.AllowFocused = false;
            this.pictureEditLoading.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pictureEditLoading.Properties.Appearance.Options.UseBackColor = true;
            this.pictureEditLoading.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.pictureEditLoading.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEditLoading.Size = new System.Drawing.Size(18, 18);
            this.pictureEditLoading.TabIndex = 73;
            // 
            // panelBackColor
            // 
            this.panelBackColor.Location = new System.Drawing.Point(89, 0);
            this.panelBackColor.Name = "panelBackColor";
            this.panelBackColor.Size = new System.Drawing.Size(25, 19);
            this.panelBackColor.TabIndex = 74;
            // 
            // CheckValueConfig
            // 
            this.Controls.Add(this.panelBackColor);
            this.Controls.Add(this.pictureEditLoading);
            this.Controls.Add(this.textEditValue);
            this.Controls.Add(this.buttonEditValue);
            this.Name = "CheckValueConfig";
            this.Size = new System.Drawing.Size(326, 30);
            this.Controls.SetChildIndex(this.ItemCheckBox, 0);
            this.Controls.SetChildIndex(this.buttonEditValue, 0);
            this.Controls.SetChildIndex(this.textEditValue, 0);
            this.Controls.SetChildIndex(this.ItemLabel, 0);
            this.Controls.SetChildIndex(this.pictureEditLoading, 0);
            this.Controls.SetChildIndex(this.panelBackColor, 0);
            ((System.ComponentModel.ISupportInitialize)(this.ItemCheckBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEditValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.buttonEditValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEditLoading.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
