// Stands in for DevExpress (DevExpress.XtraEditors editors): each editor hosts the closest WinForms control
// (TextBox, ComboBox, CheckBox, DateTimePicker, PictureBox ...), stores its EditValue and raises the events
// the project subscribes to. Written from the project's callers.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Common members of the stand-in controls.</summary>
    public class BaseControl : Control
    {
        private UserLookAndFeel lookAndFeel;
        public UserLookAndFeel LookAndFeel { get { return lookAndFeel ?? (lookAndFeel = new UserLookAndFeel(this)); } }
        public string ToolTip { get; set; }
        public string ToolTipTitle { get; set; }
        public ToolTipIconType ToolTipIconType { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public ToolTipController ToolTipController { get; set; }
        public IStyleController StyleController { get; set; }
        public bool AllowHtmlTextInToolTip { get; set; }
        public bool AutoSizeInLayoutControl { get; set; }
    }

    public enum ToolTipIconType { None, Application, Asterisk, Error, Exclamation, Hand, Information, Question, Warning, WindLogo }

    public interface IStyleController { }

    [DefaultEvent("EditValueChanged")]
    public class BaseEdit : BaseControl, System.ComponentModel.ISupportInitialize
    {
        void System.ComponentModel.ISupportInitialize.BeginInit() { }
        void System.ComponentModel.ISupportInitialize.EndInit() { }

        private readonly RepositoryItem properties;
        protected Control inner;
        private object editValue;
        private bool updatingInner;
        private bool isModified;
        private string errorText;
        private static readonly ErrorProvider errorProvider = new ErrorProvider { BlinkStyle = ErrorBlinkStyle.NeverBlink };

        public BaseEdit()
        {
            properties = CreateRegisteredItem() ?? CreateRepositoryItem();
            properties.OwnerEdit = this;
            properties.PropertiesChanged += (s, e) => ApplyProperties();
            inner = CreateInnerControl();
            if (inner != null)
            {
                inner.Dock = DockStyle.Fill;
                Controls.Add(inner);
                HookInner(inner);
            }
            Size = DefaultSize;
            ApplyProperties();
        }

        protected override Size DefaultSize { get { return new Size(100, 20); } }
        protected virtual RepositoryItem CreateRepositoryItem() { return new RepositoryItem(); }
        protected virtual Control CreateInnerControl() { return null; }

        /// <summary>The settings object of an editor registered under this editor's type name, if any.</summary>
        private RepositoryItem CreateRegisteredItem()
        {
            DevExpress.XtraEditors.Registrator.EditorClassInfo info = DevExpress.XtraEditors.Registrator.EditorRegistrationInfo.Default.Editors[EditorTypeName];
            if (info?.PropertiesType == null || !typeof(RepositoryItem).IsAssignableFrom(info.PropertiesType)) return null;
            RepositoryItem item = (RepositoryItem)Activator.CreateInstance(info.PropertiesType);
            return CreateRepositoryItem().GetType().IsInstanceOfType(item) ? item : null;
        }
        public Control InnerControl { get { return inner; } }

        protected void HookInner(Control c)
        {
            c.Click += (s, e) => OnClick(e);
            c.DoubleClick += (s, e) => OnDoubleClick(e);
            c.MouseDown += (s, e) => OnMouseDown(Translate(c, e));
            c.MouseUp += (s, e) => OnMouseUp(Translate(c, e));
            c.MouseMove += (s, e) => OnMouseMove(Translate(c, e));
            c.MouseClick += (s, e) => OnMouseClick(Translate(c, e));
            c.MouseEnter += (s, e) => OnMouseEnter(e);
            c.MouseLeave += (s, e) => OnMouseLeave(e);
            c.KeyDown += (s, e) => OnKeyDown(e);
            c.KeyUp += (s, e) => OnKeyUp(e);
            c.KeyPress += (s, e) => OnKeyPress(e);
            c.PreviewKeyDown += (s, e) => OnPreviewKeyDown(e);
        }

        private MouseEventArgs Translate(Control c, MouseEventArgs e)
        {
            Point p = PointToClient(c.PointToScreen(e.Location));
            return new MouseEventArgs(e.Button, e.Clicks, p.X, p.Y, e.Delta);
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            if (inner != null && inner.CanFocus) inner.Focus();
        }

        public RepositoryItem Properties { get { return properties; } }
        public virtual string EditorTypeName { get { return GetType().Name; } }

        [Bindable(true)]
        public virtual object EditValue
        {
            get { return editValue; }
            set { SetEditValue(value, true); }
        }

        /// <summary>Stores a value, raising EditValueChanging/EditValueChanged; pushes it to the hosted control.</summary>
        protected internal bool SetEditValue(object value, bool updateInner)
        {
            if (Equals(value, editValue) && !(value == null && editValue != null)) { if (updateInner) UpdateInner(); return true; }
            ChangingEventArgs ce = new ChangingEventArgs(editValue, value);
            EditValueChanging?.Invoke(this, ce);
            if (ce.Cancel || !properties.RaiseEditValueChanging(this, ce)) { UpdateInner(); return false; }
            editValue = ce.NewValue;
            isModified = true;
            if (updateInner) UpdateInner();
            OnEditValueChanged();
            return true;
        }

        protected virtual void OnEditValueChanged()
        {
            EditValueChanged?.Invoke(this, EventArgs.Empty);
            properties.RaiseEditValueChanged(this);
        }

        private void UpdateInner()
        {
            if (updatingInner) return;
            updatingInner = true;
            try { ValueToInner(editValue); }
            finally { updatingInner = false; }
        }

        /// <summary>Called by a hosted control when the user changed its value.</summary>
        protected void InnerValueChanged(object value)
        {
            if (updatingInner) return;
            updatingInner = true;
            try { SetEditValue(value, false); }
            finally { updatingInner = false; }
        }

        protected bool UpdatingInner { get { return updatingInner; } }
        protected virtual void ValueToInner(object value) { }

        protected virtual void ApplyProperties()
        {
            if (inner == null) return;
            AppearanceObject a = Enabled ? properties.Appearance : properties.AppearanceDisabled;
            properties.Appearance.ApplyTo(inner);
            if (!Enabled) properties.AppearanceDisabled.ApplyTo(inner);
            bool border = properties.BorderStyle != BorderStyles.NoBorder;
            // a border colour shows on an explicit border style only, as the skinned default style draws its own
            Padding = border && properties.BorderStyle != BorderStyles.Default && properties.Appearance.Options.UseBorderColor && !properties.Appearance.BorderColor.IsEmpty ? new Padding(1) : Padding.Empty;
            if (inner is TextBox tb)
            {
                tb.BorderStyle = !border ? System.Windows.Forms.BorderStyle.None : Padding.All > 0 ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle;
                tb.ReadOnly = properties.ReadOnly;
            }
            Invalidate();
        }

        protected override void OnEnabledChanged(EventArgs e) { base.OnEnabledChanged(e); ApplyProperties(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (Padding.All > 0)
                using (Pen p = new Pen(properties.Appearance.BorderColor))
                    e.Graphics.DrawRectangle(p, 0, 0, Width - 1, Height - 1);
        }

        public override string Text
        {
            get { return inner != null ? inner.Text : base.Text; }
            set { if (inner != null) inner.Text = value; else base.Text = value; }
        }

        public virtual BorderStyles BorderStyle { get { return properties.BorderStyle; } set { properties.BorderStyle = value; } }
        public bool ReadOnly { get { return properties.ReadOnly; } set { properties.ReadOnly = value; } }
        public bool IsModified { get { return isModified; } set { isModified = value; } }
        public bool EnterMoveNextControl { get; set; }
        public bool IsEditorActive { get { return ContainsFocus; } }
        public bool InplaceType { get; set; }
        public virtual string DisplayText { get { return properties.GetDisplayText(EditValue); } }
        public object OldEditValue { get; private set; }

        public string ErrorText
        {
            get { return errorText; }
            set { errorText = value; errorProvider.SetError(this, value ?? string.Empty); }
        }
        public ErrorIconAlignment ErrorIconAlignment { get; set; }
        public Image ErrorImage { get; set; }

        public virtual void SelectAll() { if (inner is TextBoxBase t) t.SelectAll(); else if (inner is ComboBox c) c.SelectAll(); }
        public virtual void Reset() { EditValue = null; }
        public virtual bool DoValidate() { CancelEventArgs e = new CancelEventArgs(); OnValidating(e); if (!e.Cancel) OnValidated(EventArgs.Empty); return !e.Cancel; }
        public void RefreshEditValue() { UpdateInner(); }
        public void SendKey(object message, KeyEventArgs e) { OnKeyDown(e); }

        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;
        public event EventHandler Modified;
        public event CustomDisplayTextEventHandler CustomDisplayText { add { properties.CustomDisplayText += value; } remove { properties.CustomDisplayText -= value; } }
    }

    public class TextEdit : BaseEdit
    {
        public TextEdit()
        {
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTextEdit(); }
        protected override Control CreateInnerControl()
        {
            TextBox box = new TextBox();
            box.TextChanged += (s, e) => { OnTextChanged(e); if (!UpdatingInner) InnerValueChanged(box.Text); };
            return box;
        }
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        public TextBox MaskBox { get { return inner as TextBox; } }

        private Timer bufferTimer;
        private bool settingText;
        /// <summary>Buffered firing mode: typing (not a Text set in code) raises EditValueChanged once it pauses for EditValueChangedDelay ms (500 when 0).</summary>
        protected override void OnEditValueChanged()
        {
            if (!UpdatingInner || settingText || Properties.EditValueChangedFiringMode != EditValueChangedFiringMode.Buffered) { bufferTimer?.Stop(); base.OnEditValueChanged(); return; }
            if (bufferTimer == null) { bufferTimer = new Timer(); bufferTimer.Tick += (s, e) => { bufferTimer.Stop(); base.OnEditValueChanged(); }; }
            bufferTimer.Stop();
            bufferTimer.Interval = Properties.EditValueChangedDelay > 0 ? Properties.EditValueChangedDelay : 500;
            bufferTimer.Start();
        }

        protected override void ValueToInner(object value)
        {
            string text = value == null ? string.Empty : Properties.GetDisplayText(value);
            if (inner != null && inner.Text != text) inner.Text = text;
        }

        public override string Text
        {
            get { return base.Text; }
            set { settingText = true; base.Text = value; settingText = false; }
        }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (inner is TextBox tb)
            {
                RepositoryItemTextEdit p = base.Properties as RepositoryItemTextEdit;
                if (p != null)
                {
                    tb.PasswordChar = p.PasswordChar;
                    tb.CharacterCasing = p.CharacterCasing;
                    if (p.MaxLength > 0) tb.MaxLength = p.MaxLength;
                    tb.TextAlign = p.Appearance.TextOptions.HAlignment == HorzAlignment.Center ? HorizontalAlignment.Center
                        : p.Appearance.TextOptions.HAlignment == HorzAlignment.Far ? HorizontalAlignment.Right : HorizontalAlignment.Left;
                }
            }
        }

        public int SelectionStart { get { return (inner as TextBoxBase)?.SelectionStart ?? 0; } set { if (inner is TextBoxBase t) t.SelectionStart = value; } }
        public int SelectionLength { get { return (inner as TextBoxBase)?.SelectionLength ?? 0; } set { if (inner is TextBoxBase t) t.SelectionLength = value; } }
        public string SelectedText { get { return (inner as TextBoxBase)?.SelectedText ?? string.Empty; } set { if (inner is TextBoxBase t) t.SelectedText = value; } }
        public void Select(int start, int length) { if (inner is TextBoxBase t) t.Select(start, length); }
        public void DeselectAll() { if (inner is TextBoxBase t) t.DeselectAll(); }
        public void ScrollToCaret() { if (inner is TextBoxBase t) t.ScrollToCaret(); }
        public void Copy() { if (inner is TextBoxBase t) t.Copy(); }
        public void Paste() { if (inner is TextBoxBase t) t.Paste(); }
        public void Cut() { if (inner is TextBoxBase t) t.Cut(); }
        public void Undo() { if (inner is TextBoxBase t) t.Undo(); }
        public int MaxLength { get { return Properties.MaxLength; } set { Properties.MaxLength = value; ApplyProperties(); } }
    }

    public class MemoEdit : TextEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemMemoEdit(); }
        protected override Control CreateInnerControl()
        {
            TextBox box = (TextBox)base.CreateInnerControl();
            box.Multiline = true;
            box.ScrollBars = ScrollBars.Vertical;
            box.AcceptsReturn = true;
            // Mono gives a text box made multiline after it was sized its first height again when its handle is made: the memo lays it out anew.
            box.HandleCreated += (s, e) => { if (IsHandleCreated) BeginInvoke(new Action(PerformLayout)); };
            return box;
        }
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (inner is TextBox tb && base.Properties is RepositoryItemMemoEdit p) { tb.ScrollBars = p.ScrollBars; tb.WordWrap = p.WordWrap; }
        }
        public string[] Lines { get { return ((TextBox)inner).Lines; } set { ((TextBox)inner).Lines = value; } }
        public bool UseOptimizedRendering { get; set; }
        /// <summary>The memo's appearance and border painter, for measuring its text.</summary>
        public object GetViewInfo() { return new DevExpress.XtraEditors.ViewInfo.MemoEditViewInfo(Properties) { Bounds = ClientRectangle }; }
        protected override Size DefaultSize { get { return new Size(100, 96); } }
    }

    public class ButtonEdit : TextEdit
    {
        private readonly FlowLayoutPanel buttonPanel;

        public ButtonEdit()
        {
            buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
            Controls.Add(buttonPanel);
            buttonPanel.BringToFront();
            if (inner != null) inner.BringToFront();
            BuildButtons();
        }

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemButtonEdit(); }
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }

        /// <summary>Buttons the hosted control does not draw itself (a ComboBox draws its own drop-down arrow).</summary>
        protected virtual bool ShowButton(EditorButton button) { return button.Visible; }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (buttonPanel != null) BuildButtons();
            if (inner is TextBox tb && base.Properties is RepositoryItemButtonEdit p)
                tb.ReadOnly = p.ReadOnly || p.TextEditStyle != TextEditStyles.Standard;
        }

        private void BuildButtons()
        {
            buttonPanel.Controls.Clear();
            foreach (EditorButton b in Properties.Buttons)
            {
                if (!ShowButton(b)) continue;
                EditorButton button = b;
                Button c = new Button { Text = b.DisplayCaption, Image = b.Image, Enabled = b.Enabled, Width = b.Width > 0 ? b.Width : 22, Height = Math.Max(18, Height - 2), Margin = Padding.Empty, FlatStyle = FlatStyle.Flat, TabStop = false, Tag = b };
                c.FlatAppearance.BorderSize = 0;
                if (string.IsNullOrEmpty(b.Caption)) c.Font = new Font(FontFamily.GenericSansSerif, 8f); // Mono draws no glyph that its 18 px button can't hold at 8.25 pt
                c.Click += (s, e) => PerformClick(button);
                buttonPanel.Controls.Add(c);
            }
            buttonPanel.Visible = buttonPanel.Controls.Count > 0;
        }

        public void PerformClick(EditorButton button)
        {
            OnClickButton(button);
        }

        protected virtual void OnClickButton(EditorButton button)
        {
            Properties.RaiseButtonClick(this, button);
        }

        public event ButtonPressedEventHandler ButtonClick { add { Properties.ButtonClick += value; } remove { Properties.ButtonClick -= value; } }
        public event ButtonPressedEventHandler ButtonPressed { add { Properties.ButtonPressed += value; } remove { Properties.ButtonPressed -= value; } }
    }

    public class SpinEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemSpinEdit(); }
        protected override Control CreateInnerControl()
        {
            NumericUpDown n = new NumericUpDown { Maximum = decimal.MaxValue, Minimum = decimal.MinValue };
            n.ValueChanged += (s, e) => { if (!UpdatingInner) InnerValueChanged(n.Value); };
            return n;
        }
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        protected override bool ShowButton(EditorButton button) { return false; }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (inner is NumericUpDown n && base.Properties is RepositoryItemSpinEdit p)
            {
                if (p.MaxValue != 0 || p.MinValue != 0) { n.Minimum = p.MinValue; n.Maximum = Math.Max(p.MinValue, p.MaxValue); }
                n.Increment = p.Increment;
                n.DecimalPlaces = p.IsFloatValue ? 2 : 0;
                n.ReadOnly = p.ReadOnly;
            }
        }
        protected override void ValueToInner(object value)
        {
            if (inner is NumericUpDown n)
            {
                decimal d = value == null || value is DBNull ? 0 : Convert.ToDecimal(value);
                n.Value = Math.Min(n.Maximum, Math.Max(n.Minimum, d));
            }
        }
        public decimal Value { get { return EditValue == null ? 0 : Convert.ToDecimal(EditValue); } set { EditValue = value; } }
    }

    public class HyperLinkEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemHyperLinkEdit(); }
        protected override Control CreateInnerControl()
        {
            LinkLabel l = new LinkLabel { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
            l.LinkClicked += (s, e) => ShowBrowser();
            return l;
        }
        public new RepositoryItemHyperLinkEdit Properties { get { return (RepositoryItemHyperLinkEdit)base.Properties; } }
        protected override void ValueToInner(object value)
        {
            if (inner != null) inner.Text = !string.IsNullOrEmpty(Properties.Caption) ? Properties.Caption : Convert.ToString(value);
        }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (inner is LinkLabel l && base.Properties is RepositoryItemHyperLinkEdit p && !string.IsNullOrEmpty(p.Caption)) l.Text = p.Caption;
        }
        public void ShowBrowser()
        {
            OpenLinkEventArgs e = new OpenLinkEventArgs(EditValue);
            if (OpenLink != null) OpenLink(this, e);
            if (Properties.RaiseOpenLink(this, e) || e.Handled) return;
            string link = Convert.ToString(e.EditValue);
            if (string.IsNullOrEmpty(link)) return;
            try { System.Diagnostics.Process.Start(link); } catch (Exception) { }
        }
        public event OpenLinkEventHandler OpenLink;
    }

    public class PopupBaseEdit : ButtonEdit, DevExpress.Utils.Win.IPopupControl
    {
        /// <summary>The window the popup shows in (none for editors that open none).</summary>
        public virtual Control PopupWindow { get { return null; } }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupBase(); }
        public new RepositoryItemPopupBase Properties { get { return (RepositoryItemPopupBase)base.Properties; } }

        private bool popupOpen;
        public bool IsPopupOpen { get { return popupOpen; } }

        public virtual void ShowPopup()
        {
            if (popupOpen || !Properties.RaiseQueryPopUp(this)) return;
            CancelEventArgs q = new CancelEventArgs();
            QueryPopUp?.Invoke(this, q);
            if (q.Cancel) return;
            popupOpen = true;
            Properties.RaisePopup(this);
            Popup?.Invoke(this, EventArgs.Empty);
            OpenPopupCore();
        }

        public virtual void ClosePopup() { ClosePopup(PopupCloseMode.Normal); }
        public void CancelPopup() { ClosePopup(PopupCloseMode.Cancel); }

        protected void ClosePopup(PopupCloseMode mode)
        {
            if (!popupOpen) return;
            if (QueryCloseUp != null && mode != PopupCloseMode.Cancel) { CancelEventArgs q = new CancelEventArgs(); QueryCloseUp(this, q); if (q.Cancel) return; }
            popupOpen = false;
            ClosePopupCore();
            CloseUpEventArgs e = new CloseUpEventArgs(EditValue, mode != PopupCloseMode.Cancel) { CloseMode = mode };
            CloseUp?.Invoke(this, e);
            Properties.RaiseCloseUp(this, e);
            if (e.AcceptValue) AcceptPopupValue(e.Value);
            Closed?.Invoke(this, new ClosedEventArgs(mode));
            Properties.RaiseClosed(this, mode);
        }

        /// <summary>Called by the hosted control when its own drop-down closed.</summary>
        protected void PopupClosedByInner() { ClosePopup(PopupCloseMode.Normal); }
        protected virtual void OpenPopupCore() { }
        protected virtual void ClosePopupCore() { }
        protected virtual void AcceptPopupValue(object value) { }

        protected override void OnClickButton(EditorButton button)
        {
            base.OnClickButton(button);
            if (button.Kind == ButtonPredefines.Combo || button.Kind == ButtonPredefines.DropDown)
            {
                if (popupOpen) ClosePopup(); else ShowPopup();
            }
        }

        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        public event EventHandler Popup;
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
    }

    public class ComboBoxEdit : PopupBaseEdit
    {
        private bool rebuilding;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemComboBox(); }
        protected override Control CreateInnerControl()
        {
            ComboBox c = new ComboBox { IntegralHeight = false };
            c.SelectedIndexChanged += (s, e) =>
            {
                if (rebuilding || UpdatingInner) return;
                InnerValueChanged(ItemValue(c.SelectedItem));
            };
            c.TextChanged += (s, e) =>
            {
                ShownTextChanged(e);
                if (!rebuilding && !UpdatingInner && c.DropDownStyle == ComboBoxStyle.DropDown && c.SelectedIndex < 0) InnerValueChanged(c.Text);
            };
            c.DropDown += (s, e) => { if (!IsPopupOpen) ShowPopup(); };
            c.DropDownClosed += (s, e) => PopupClosedByInner();
            return c;
        }
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        protected ComboBox Combo { get { return (ComboBox)inner; } }
        protected override bool ShowButton(EditorButton button) { return button.Visible && button.Kind != ButtonPredefines.Combo && button.Kind != ButtonPredefines.DropDown; }

        protected virtual IList SourceItems { get { return Properties.Items; } }
        protected virtual object ItemValue(object item) { return item; }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (!(inner is ComboBox c)) return;
            RepositoryItemComboBox p = base.Properties as RepositoryItemComboBox;
            if (p == null) return;
            rebuilding = true;
            try
            {
                object value = EditValue;
                c.DropDownStyle = p.TextEditStyle == TextEditStyles.Standard && !p.ReadOnly ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
                c.MaxDropDownItems = Math.Max(1, p.DropDownRows);
                c.Sorted = false;
                c.BeginUpdate();
                c.Items.Clear();
                foreach (object o in SourceItems) c.Items.Add(o);
                c.EndUpdate();
                c.Enabled = !p.ReadOnly || true;
                ValueToInner(value);
            }
            finally { rebuilding = false; }
        }

        protected override void ValueToInner(object value)
        {
            if (!(inner is ComboBox c)) return;
            int index = IndexOfValue(value);
            bool old = rebuilding;
            rebuilding = true;
            try
            {
                if (index >= 0) c.SelectedIndex = index;
                else
                {
                    c.SelectedIndex = -1;
                    if (c.DropDownStyle == ComboBoxStyle.DropDown) c.Text = value == null ? string.Empty : Properties.GetDisplayText(value);
                }
            }
            finally { rebuilding = old; }
        }

        protected int IndexOfValue(object value)
        {
            IList items = SourceItems;
            for (int i = 0; i < items.Count; i++)
                if (Equals(ItemValue(items[i]), value)) return i;
            return -1;
        }

        public int SelectedIndex
        {
            get { return inner is ComboBox c ? c.SelectedIndex : -1; }
            set
            {
                IList items = SourceItems;
                EditValue = value >= 0 && value < items.Count ? ItemValue(items[value]) : null;
                if (value < 0 && inner is ComboBox c) c.SelectedIndex = -1;
            }
        }

        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 && i < SourceItems.Count ? SourceItems[i] : null; }
            set { int i = SourceItems.IndexOf(value); if (i >= 0) SelectedIndex = i; else EditValue = value; }
        }

        private int lastIndex = -1;

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int index = IndexOfValue(EditValue);
            if (index != lastIndex) { lastIndex = index; OnSelectedIndexChanged(); }
            ShownTextChanged(EventArgs.Empty);
        }

        private string shownText = string.Empty;
        /// <summary>TextChanged each time the shown text changes, by typing or by a value chosen or set (Mono's DropDownList ComboBox raises none).</summary>
        private void ShownTextChanged(EventArgs e) { if (Text == shownText) return; shownText = Text; OnTextChanged(e); }

        protected virtual void OnSelectedIndexChanged()
        {
            SelectedIndexChanged?.Invoke(this, EventArgs.Empty);
            SelectedValueChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseSelectedIndexChanged(this);
        }

        protected override void OpenPopupCore() { if (inner is ComboBox c && !c.DroppedDown) c.DroppedDown = true; }
        protected override void ClosePopupCore() { if (inner is ComboBox c && c.DroppedDown) c.DroppedDown = false; }

        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
    }

    public class ImageComboBoxEdit : ComboBoxEdit
    {
        public ImageComboBoxEdit()
        {
            if (inner is ComboBox c)
            {
                c.DrawMode = DrawMode.OwnerDrawFixed;
                c.DrawItem += DrawImageItem;
            }
        }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemImageComboBox(); }
        public new RepositoryItemImageComboBox Properties { get { return (RepositoryItemImageComboBox)base.Properties; } }
        protected override IList SourceItems { get { return ((RepositoryItemImageComboBox)base.Properties).Items; } }
        protected override object ItemValue(object item) { return item is ImageComboBoxItem i ? i.Value : item; }

        private void DrawImageItem(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0 || e.Index >= SourceItems.Count) return;
            ImageComboBoxItem item = (ImageComboBoxItem)SourceItems[e.Index];
            int x = e.Bounds.X + 2;
            Image img = ImageCollection.GetImage(Properties.SmallImages, item.ImageIndex);
            if (img != null) { e.Graphics.DrawImage(img, x, e.Bounds.Y + (e.Bounds.Height - Math.Min(img.Height, e.Bounds.Height)) / 2, Math.Min(img.Width, e.Bounds.Height), Math.Min(img.Height, e.Bounds.Height)); x += e.Bounds.Height + 2; }
            TextRenderer.DrawText(e.Graphics, item.ToString(), e.Font, new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height), e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    public class CheckedComboBoxEdit : PopupBaseEdit
    {
        private ToolStripDropDown dropDown;
        /// <summary>The drop-down that shows the check list (made on first use, shown on open).</summary>
        public override Control PopupWindow { get { return dropDown ?? (dropDown = new ToolStripDropDown { Padding = Padding.Empty }); } }
        private CheckedListBox list;
        private bool syncing;

        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckedComboBoxEdit(); }
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (inner is TextBox tb) tb.ReadOnly = true;
            RepositoryItemCheckedComboBoxEdit p = base.Properties as RepositoryItemCheckedComboBoxEdit;
            if (p != null && !syncing && p.SynchronizeEditValueWithCheckedItems) RefreshEditValueFromItems();
        }

        private void RefreshEditValueFromItems()
        {
            syncing = true;
            try
            {
                var values = Properties.Items.GetCheckedValues();
                string v = string.Join(Properties.SeparatorChar + " ", values);
                if (!Equals(EditValue as string, v)) SetEditValue(v, true);
                else ValueToInner(v);
            }
            finally { syncing = false; }
        }

        protected override void ValueToInner(object value)
        {
            if (inner == null) return;
            var texts = new System.Collections.Generic.List<string>();
            foreach (CheckedListBoxItem i in Properties.Items) if (i.CheckState == CheckState.Checked) texts.Add(i.ToString());
            inner.Text = Properties.GetDisplayText(value, string.Join(Properties.SeparatorChar + " ", texts));
        }

        protected override void OnEditValueChanged()
        {
            if (!syncing) CheckFromValue(EditValue);
            base.OnEditValueChanged();
        }

        private void CheckFromValue(object value)
        {
            syncing = true;
            try
            {
                string s = value as string;
                var parts = new System.Collections.Generic.HashSet<string>();
                if (s != null) foreach (string x in s.Split(Properties.SeparatorChar)) parts.Add(x.Trim());
                Properties.Items.BeginUpdate();
                foreach (CheckedListBoxItem i in Properties.Items)
                    // an enum item's value is named in the text by its name or its number
                    i.CheckState = value != null && (s != null ? parts.Contains(Convert.ToString(i.Value)) || (i.Value is Enum && parts.Contains(Convert.ToInt64(i.Value).ToString())) : Equals(i.Value, value)) ? CheckState.Checked : CheckState.Unchecked;
                Properties.Items.EndUpdate();
                ValueToInner(value);
            }
            finally { syncing = false; }
        }

        public void SetEditValue(object value) { EditValue = value; }
        public void CheckAll() { Properties.Items.BeginUpdate(); foreach (CheckedListBoxItem i in Properties.Items) if (i.Enabled) i.CheckState = CheckState.Checked; Properties.Items.EndUpdate(); }
        public void UnCheckAll() { Properties.Items.BeginUpdate(); foreach (CheckedListBoxItem i in Properties.Items) i.CheckState = CheckState.Unchecked; Properties.Items.EndUpdate(); }
        public new void RefreshEditValue() { RefreshEditValueFromItems(); }

        protected override void OpenPopupCore()
        {
            list = new CheckedListBox { CheckOnClick = true, IntegralHeight = false, BorderStyle = System.Windows.Forms.BorderStyle.None };
            for (int i = 0; i < Properties.Items.Count; i++)
                list.Items.Add(Properties.Items[i], Properties.Items[i].CheckState);
            list.ItemCheck += (s, e) =>
            {
                Properties.Items[e.Index].CheckState = e.NewValue;
                Properties.RaiseItemCheck(this, e.Index, e.NewValue);
            };
            list.Size = new Size(Math.Max(Width, 120), Math.Min(Math.Max(1, Properties.Items.Count), Math.Max(1, Properties.DropDownRows)) * list.ItemHeight + 4);
            dropDown = dropDown ?? new ToolStripDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(new ToolStripControlHost(list) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = list.Size });
            dropDown.Closed += (s, e) => PopupClosedByInner();
            dropDown.Show(this, new Point(0, Height));
        }

        protected override void ClosePopupCore()
        {
            ToolStripDropDown d = dropDown;
            dropDown = null;
            if (d != null && d.Visible) d.Close();
            RefreshEditValueFromItems();
        }

        public event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck { add { Properties.ItemCheck += value; } remove { Properties.ItemCheck -= value; } }
        /// <summary>The box shows the checked items' display text; the value comes from the check list only.</summary>
        protected override Control CreateInnerControl() { TextBox box = new TextBox { ReadOnly = true }; box.TextChanged += (s, e) => OnTextChanged(e); return box; }
    }

    public class LookUpEditBase : PopupBaseEdit
    {
        /// <summary>The data source row of each item of the list; -1 for a group's row (a grid lookup's grouped column).</summary>
        private readonly System.Collections.Generic.List<int> rows = new System.Collections.Generic.List<int>();
        private bool filling;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEditBase(); }
        protected override Control CreateInnerControl()
        {
            ComboBox c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, DrawMode = DrawMode.OwnerDrawFixed };
            c.SelectedIndexChanged += (s, e) =>
            {
                if (filling || UpdatingInner) return;
                if (c.SelectedIndex >= 0 && rows[c.SelectedIndex] < 0) ValueToInner(EditValue); // a group's row is no value
                else InnerValueChanged(((RepositoryItemLookUpEditBase)Properties).GetKeyValue(c.SelectedIndex < 0 ? -1 : rows[c.SelectedIndex]));
            };
            c.DrawItem += (s, e) =>
            {
                e.DrawBackground();
                if (e.Index < 0 || e.Index >= rows.Count) return;
                bool group = rows[e.Index] < 0, indent = !group && rows.Contains(-1) && (e.State & DrawItemState.ComboBoxEdit) == 0;
                using (Font f = new Font(e.Font, group ? FontStyle.Bold : FontStyle.Regular))
                    TextRenderer.DrawText(e.Graphics, Convert.ToString(c.Items[e.Index]), f, Rectangle.FromLTRB(e.Bounds.X + (indent ? 14 : 2), e.Bounds.Y, e.Bounds.Right, e.Bounds.Bottom), e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            };
            return c;
        }
        protected override bool ShowButton(EditorButton button) { return button.Visible && button.Kind != ButtonPredefines.Combo; }
        /// <summary>Lists the data source's rows, under their groups when the popup view groups them (sorted by the group's value).</summary>
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (!(inner is ComboBox c) || !(base.Properties is RepositoryItemLookUpEditBase p)) return;
            filling = true;
            c.Items.Clear();
            rows.Clear();
            IList l = p.GetList() ?? new object[0];
            DevExpress.XtraGrid.Views.Grid.GridView v = (p as RepositoryItemGridLookUpEdit)?.View;
            DevExpress.XtraGrid.Columns.GridColumn g = v?.GroupedColumns.Find(x => true);
            object group = null;
            foreach (int i in System.Linq.Enumerable.OrderBy(System.Linq.Enumerable.Range(0, l.Count), i => g == null ? null : RepositoryItemCheckedComboBoxEdit.Member(l[i], g.FieldName)))
            {
                object key = g == null ? null : RepositoryItemCheckedComboBoxEdit.Member(l[i], g.FieldName);
                if (g != null && (rows.Count == 0 || !Equals(key, group))) { c.Items.Add(string.Format(string.IsNullOrEmpty(v.GroupFormat) ? "{0}: {1}" : v.GroupFormat, g.GetTextCaption(), key, null)); rows.Add(-1); group = key; }
                c.Items.Add(Convert.ToString(RepositoryItemCheckedComboBoxEdit.Member(l[i], p.DisplayMember)));
                rows.Add(i);
            }
            filling = false;
            ValueToInner(EditValue);
        }
        protected override void ValueToInner(object value)
        {
            if (!(inner is ComboBox c) || !(base.Properties is RepositoryItemLookUpEditBase p)) return;
            int i = p.GetIndexByKeyValue(value);
            filling = true;
            c.SelectedIndex = i < 0 ? -1 : rows.IndexOf(i);
            filling = false;
        }
        public object GetSelectedDataRow() { return ((RepositoryItemLookUpEditBase)base.Properties).GetRowByKeyValue(EditValue); }
        public int ItemIndex { get { return ((RepositoryItemLookUpEditBase)base.Properties).GetIndexByKeyValue(EditValue); } set { EditValue = ((RepositoryItemLookUpEditBase)base.Properties).GetKeyValue(value); } }
    }

    public class LookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemLookUpEdit(); }
        public new RepositoryItemLookUpEdit Properties { get { return (RepositoryItemLookUpEdit)base.Properties; } }
        public event DevExpress.XtraEditors.Popup.LookUpCustomDrawCellEventHandler CustomDrawCell { add { Properties.CustomDrawCell += value; } remove { Properties.CustomDrawCell -= value; } }
    }

    public class GridLookUpEdit : LookUpEditBase
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemGridLookUpEdit(); }
        public new RepositoryItemGridLookUpEdit Properties { get { return (RepositoryItemGridLookUpEdit)base.Properties; } }
    }

    public class PopupContainerEdit : PopupBaseEdit
    {
        private ToolStripDropDown dropDown;
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPopupContainerEdit(); }
        public new RepositoryItemPopupContainerEdit Properties { get { return (RepositoryItemPopupContainerEdit)base.Properties; } }
        protected override void ApplyProperties() { base.ApplyProperties(); if (inner is TextBox tb) tb.ReadOnly = true; }
        protected override void ValueToInner(object value)
        {
            if (inner != null) inner.Text = Properties.GetQueryDisplayText(this, value, value == null ? string.Empty : Properties.GetDisplayText(value));
        }
        protected override void OpenPopupCore()
        {
            PopupContainerControl c = Properties.PopupControl;
            if (c == null) return;
            c.OwnerEdit = this;
            if (c.Parent != null) c.Parent.Controls.Remove(c);
            c.Location = Point.Empty; // not at its place in its form: Mono leaves a hosted control where it stands, out of the drop-down
            c.Visible = true;
            dropDown = new PopupDropDown { Padding = Padding.Empty };
            dropDown.Items.Add(new ToolStripControlHost(c) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = c.Size });
            dropDown.Closed += (s, e) => PopupClosedByInner();
            dropDown.Show(this, new Point(0, Height));
        }
        protected override void ClosePopupCore() { ToolStripDropDown d = dropDown; dropDown = null; if (d != null && d.Visible) d.Close(); }
        protected override void AcceptPopupValue(object value) { SetEditValue(Properties.GetResultValue(this, value), true); }
        public PopupContainerControl PopupControl { get { return Properties.PopupControl; } }
        public event QueryResultValueEventHandler QueryResultValue { add { Properties.QueryResultValue += value; } remove { Properties.QueryResultValue -= value; } }
        public event QueryDisplayTextEventHandler QueryDisplayText { add { Properties.QueryDisplayText += value; } remove { Properties.QueryDisplayText -= value; } }
    }

    public class DateEdit : PopupBaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemDateEdit(); }
        protected override Control CreateInnerControl()
        {
            DateTimePicker p = CreatePicker();
            p.ValueChanged += (s, e) => { if (!UpdatingInner) InnerValueChanged(p.Value); };
            return p;
        }
        protected virtual DateTimePicker CreatePicker() { return new DateTimePicker { Format = DateTimePickerFormat.Short }; }
        public new RepositoryItemDateEdit Properties { get { return (RepositoryItemDateEdit)base.Properties; } }
        protected override bool ShowButton(EditorButton button) { return false; }
        protected override void ValueToInner(object value)
        {
            if (inner is DateTimePicker p && value is DateTime d)
                p.Value = d < p.MinDate ? p.MinDate : d > p.MaxDate ? p.MaxDate : d;
        }
        public DateTime DateTime { get { return EditValue is DateTime d ? d : DateTime.MinValue; } set { EditValue = value; } }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); DateTimeChanged?.Invoke(this, EventArgs.Empty); }
        public event EventHandler DateTimeChanged;
    }

    public class TimeEdit : ButtonEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTimeEdit(); }
        protected override Control CreateInnerControl()
        {
            DateTimePicker p = new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true };
            p.ValueChanged += (s, e) =>
            {
                if (UpdatingInner) return;
                DateTime old = Time;
                if (Spin != null) { SpinEventArgs a = new SpinEventArgs(p.Value > old); Spin(this, a); if (a.Handled) return; }
                InnerValueChanged(p.Value);
            };
            return p;
        }
        protected override bool ShowButton(EditorButton button) { return false; }
        public new RepositoryItemTimeEdit Properties { get { return (RepositoryItemTimeEdit)base.Properties; } }
        public event SpinEventHandler Spin;
        protected override void ValueToInner(object value)
        {
            if (inner is DateTimePicker p && value is DateTime d)
                p.Value = d < p.MinDate ? p.MinDate.Date + d.TimeOfDay : d > p.MaxDate ? p.MaxDate : d; // the time of day of a date before the picker's range
        }
        public DateTime Time { get { return EditValue is DateTime d ? d : DateTime.MinValue; } set { EditValue = value; } }
    }

    public class CheckEdit : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemCheckEdit(); }
        protected override Control CreateInnerControl()
        {
            CheckBox c = new CheckBox { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft };
            c.CheckStateChanged += (s, e) =>
            {
                if (UpdatingInner) return;
                if (c.CheckState == CheckState.Checked) UncheckRadioGroup();
                InnerValueChanged(c.Checked);
                RaiseChecked();
            };
            return c;
        }
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        protected CheckBox Box { get { return (CheckBox)inner; } }

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (inner is CheckBox c && base.Properties is RepositoryItemCheckEdit p)
            {
                if (p.Caption != null) c.Text = p.Caption;
                c.AutoCheck = !p.ReadOnly;
                c.Appearance = System.Windows.Forms.Appearance.Normal;
            }
        }

        private void UncheckRadioGroup()
        {
            if (Properties.RadioGroupIndex < 0 || Parent == null) return;
            foreach (Control c in Parent.Controls)
                if (c != this && c is CheckEdit other && other.Properties.RadioGroupIndex == Properties.RadioGroupIndex && other.Checked)
                    other.Checked = false;
        }

        protected override void ValueToInner(object value)
        {
            if (inner is CheckBox c)
                c.CheckState = value == null || value is DBNull ? CheckState.Indeterminate : Equals(value, Properties.ValueChecked) || (value is bool b && b) ? CheckState.Checked : CheckState.Unchecked;
        }

        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            if (UpdatingInner) return;
            RaiseChecked();
        }

        private void RaiseChecked()
        {
            CheckedChanged?.Invoke(this, EventArgs.Empty);
            CheckStateChanged?.Invoke(this, EventArgs.Empty);
            Properties.RaiseCheckedChanged(this);
            OnCheckedChangedCore();
        }

        protected virtual void OnCheckedChangedCore() { }

        public bool Checked
        {
            get { return EditValue is bool b ? b : Equals(EditValue, Properties.ValueChecked); }
            set { if (value) UncheckRadioGroupFromCode(); EditValue = value; }
        }

        private void UncheckRadioGroupFromCode() { UncheckRadioGroup(); }

        public CheckState CheckState
        {
            get { return EditValue == null ? CheckState.Indeterminate : Checked ? CheckState.Checked : CheckState.Unchecked; }
            set { if (value == CheckState.Indeterminate) EditValue = null; else Checked = value == CheckState.Checked; }
        }

        public override string Text
        {
            get { return Properties.Caption ?? base.Text; }
            set { Properties.Caption = value; base.Text = value; }
        }

        public event EventHandler CheckedChanged;
        public event EventHandler CheckStateChanged;
    }

    public class ToggleSwitch : CheckEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemToggleSwitch(); }
        public new RepositoryItemToggleSwitch Properties { get { return (RepositoryItemToggleSwitch)base.Properties; } }
        public bool IsOn { get { return Checked; } set { Checked = value; } }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (inner is CheckBox c && base.Properties is RepositoryItemToggleSwitch p) c.Text = !p.ShowText ? "" : c.Checked ? p.OnText : p.OffText;
        }
        protected override void OnCheckedChangedCore()
        {
            if (inner is CheckBox c && Properties.ShowText) c.Text = Checked ? Properties.OnText : Properties.OffText;
            Toggled?.Invoke(this, EventArgs.Empty);
        }
        public void Toggle() { IsOn = !IsOn; }
        public event EventHandler Toggled;
    }

    public class PictureEdit : BaseEdit
    {
        // a picture may lie over its parent with a transparent background
        public PictureEdit() { SetStyle(ControlStyles.SupportsTransparentBackColor, true); }
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemPictureEdit(); }
        protected override Control CreateInnerControl() { return new PictureBox { SizeMode = PictureBoxSizeMode.Zoom }; }
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (inner is PictureBox b && base.Properties is RepositoryItemPictureEdit p)
            {
                switch (p.SizeMode)
                {
                    case PictureSizeMode.Stretch: b.SizeMode = PictureBoxSizeMode.StretchImage; break;
                    case PictureSizeMode.Clip: b.SizeMode = PictureBoxSizeMode.CenterImage; break;
                    default: b.SizeMode = PictureBoxSizeMode.Zoom; break;
                }
                if (p.Appearance.Options.UseBackColor && !p.Appearance.BackColor.IsEmpty) { try { BackColor = p.Appearance.BackColor; } catch (ArgumentException) { } }
            }
        }
        protected override void ValueToInner(object value)
        {
            if (!(inner is PictureBox b)) return;
            if (value is Image i) b.Image = i;
            else if (value is byte[] bytes && bytes.Length > 0) { try { b.Image = Image.FromStream(new System.IO.MemoryStream(bytes)); } catch (ArgumentException) { b.Image = null; } }
            else b.Image = null;
        }
        public Image Image { get { return EditValue as Image ?? (inner as PictureBox)?.Image; } set { EditValue = value; } }
        public void LoadImage() { }
        public ImageEditor ImageEditor { get { return null; } }
    }

    public class ImageEditor { }

    public class RadioGroup : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemRadioGroup(); }
        protected override Control CreateInnerControl() { return new TableLayoutPanel(); }
        public new RepositoryItemRadioGroup Properties { get { return (RepositoryItemRadioGroup)base.Properties; } }
        private bool building;

        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (!(inner is TableLayoutPanel t) || !(base.Properties is RepositoryItemRadioGroup p)) return;
            building = true;
            t.SuspendLayout();
            t.Controls.Clear();
            int columns = p.Columns > 0 ? p.Columns : Math.Max(1, p.Items.Count);
            t.ColumnCount = columns;
            t.RowCount = Math.Max(1, (p.Items.Count + columns - 1) / columns);
            t.ColumnStyles.Clear();
            for (int i = 0; i < columns; i++) t.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / columns));
            for (int i = 0; i < p.Items.Count; i++)
            {
                int index = i;
                RadioButton r = new RadioButton { Text = p.Items[i].Description, Enabled = p.Items[i].Enabled, AutoSize = true, Checked = Equals(p.Items[i].Value, EditValue) };
                r.CheckedChanged += (s, e) => { if (!building && r.Checked) SelectedIndex = index; };
                t.Controls.Add(r, i % columns, i / columns);
            }
            t.ResumeLayout();
            building = false;
        }

        protected override void ValueToInner(object value)
        {
            if (!(inner is TableLayoutPanel t)) return;
            building = true;
            int index = Properties.Items.GetItemIndexByValue(value);
            for (int i = 0; i < t.Controls.Count; i++) ((RadioButton)t.Controls[i]).Checked = i == index;
            building = false;
        }

        public int SelectedIndex
        {
            get { return Properties.Items.GetItemIndexByValue(EditValue); }
            set
            {
                object v = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null;
                if (!Equals(v, EditValue)) { EditValue = v; SelectedIndexChanged?.Invoke(this, EventArgs.Empty); Properties.RaiseSelectedIndexChanged(this); }
            }
        }
        public event EventHandler SelectedIndexChanged;
    }

    public class TrackBarControl : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemTrackBar(); }
        protected override Control CreateInnerControl()
        {
            TrackBar t = new TrackBar();
            t.ValueChanged += (s, e) => { if (!UpdatingInner) { InnerValueChanged(t.Value); ValueChanged?.Invoke(this, EventArgs.Empty); } };
            return t;
        }
        public new RepositoryItemTrackBar Properties { get { return (RepositoryItemTrackBar)base.Properties; } }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (inner is TrackBar t && base.Properties is RepositoryItemTrackBar p)
            { t.Minimum = p.Minimum; t.Maximum = Math.Max(p.Minimum, p.Maximum); t.SmallChange = p.SmallChange; t.LargeChange = p.LargeChange; t.TickStyle = p.TickStyle; t.TickFrequency = p.TickFrequency; }
        }
        protected override void ValueToInner(object value)
        {
            if (inner is TrackBar t) { int v = value == null ? 0 : Convert.ToInt32(value); t.Value = Math.Min(t.Maximum, Math.Max(t.Minimum, v)); }
        }
        public int Value { get { return EditValue == null ? 0 : Convert.ToInt32(EditValue); } set { EditValue = value; ValueChanged?.Invoke(this, EventArgs.Empty); } }
        public event EventHandler ValueChanged;
    }

    public class ProgressBarControl : BaseEdit
    {
        protected override RepositoryItem CreateRepositoryItem() { return new RepositoryItemProgressBar(); }
        protected override Control CreateInnerControl() { return new ProgressBar(); }
        public new RepositoryItemProgressBar Properties { get { return (RepositoryItemProgressBar)base.Properties; } }
        protected override void ApplyProperties()
        {
            base.ApplyProperties();
            if (inner is ProgressBar b && base.Properties is RepositoryItemProgressBar p) { b.Minimum = p.Minimum; b.Maximum = Math.Max(p.Minimum, p.Maximum); b.Step = p.Step; }
        }
        protected override void ValueToInner(object value)
        {
            if (inner is ProgressBar b) { int v = value == null ? 0 : Convert.ToInt32(value); b.Value = Math.Min(b.Maximum, Math.Max(b.Minimum, v)); }
        }
        public int Position { get { return EditValue == null ? 0 : Convert.ToInt32(EditValue); } set { EditValue = value; PositionChanged?.Invoke(this, EventArgs.Empty); } }
        public void PerformStep() { Position = Math.Min(Properties.Maximum, Position + Properties.Step); }
        public void Increment(int value) { Position = Math.Min(Properties.Maximum, Position + value); }
        public void Decrement(int value) { Position = Math.Max(Properties.Minimum, Position - value); }
        public void ResetProgressBar() { Position = Properties.Minimum; }
        public event EventHandler PositionChanged;
    }

    public class MarqueeProgressBarControl : ProgressBarControl
    {
        protected override Control CreateInnerControl() { return new ProgressBar { Style = ProgressBarStyle.Marquee }; }
    }
}
