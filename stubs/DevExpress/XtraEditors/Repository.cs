// Stands in for DevExpress (DevExpress.XtraEditors.Repository): the settings objects ("Properties") of the
// editors; the owning editor applies them when they change.
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Repository
{
    public class FormatInfo
    {
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public string GetFormatString() { return string.IsNullOrEmpty(FormatString) ? string.Empty : "{0:" + FormatString + "}"; }
        /// <summary>
        /// FormatType is not read here, so a FormatString applies to any IFormattable value;
        /// DevExpress applies it only under a matching FormatType and ignores it when FormatType is
        /// None.
        /// </summary>
        public string Format(object value)
        {
            if (value == null) return string.Empty;
            if (!string.IsNullOrEmpty(FormatString) && value is IFormattable f) return f.ToString(FormatString, null);
            return value.ToString();
        }
    }

    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; }
        public bool ShowPlaceHolders { get; set; } = true;
        public bool IgnoreMaskBlank { get; set; } = true;
        public char PlaceHolder { get; set; } = '_';
        public AutoCompleteType AutoComplete { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
        public bool SaveLiteral { get; set; } = true;
        public bool BeepOnError { get; set; }
    }

    public class ContextImageOptions
    {
        public Image Image { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
    }

    public class CheckEditImageOptions
    {
        public Image ImageChecked { get; set; }
        public Image ImageUnchecked { get; set; }
        public Image ImageGrayed { get; set; }
        public object SvgImageChecked { get; set; }
        public object SvgImageUnchecked { get; set; }
    }

    [ToolboxItem(false)]
    public class RepositoryItem : Component, System.ComponentModel.ISupportInitialize
    {
        private int updateCount;
        private bool readOnly;
        private BorderStyles borderStyle;

        public RepositoryItem()
        {
            Appearance = NewAppearance(); AppearanceDisabled = NewAppearance(); AppearanceFocused = NewAppearance(); AppearanceReadOnly = NewAppearance();
            LookAndFeel = new UserLookAndFeel(this);
            AutoHeight = true; AllowFocused = true; AllowMouseWheel = true;
        }

        private AppearanceObject NewAppearance()
        {
            AppearanceObject a = new AppearanceObject();
            a.Changed += (s, e) => OnPropertiesChanged();
            return a;
        }

        /// <summary>Raised when a setting changes, so that the owning editor applies it.</summary>
        public event EventHandler PropertiesChanged;
        protected internal void OnPropertiesChanged() { if (updateCount == 0) PropertiesChanged?.Invoke(this, EventArgs.Empty); }

        public BaseEdit OwnerEdit { get; internal set; }
        public AppearanceObject Appearance { get; private set; }
        public AppearanceObject AppearanceDisabled { get; private set; }
        public AppearanceObject AppearanceFocused { get; private set; }
        public AppearanceObject AppearanceReadOnly { get; private set; }
        public UserLookAndFeel LookAndFeel { get; private set; }
        public bool AutoHeight { get; set; }
        public bool AllowFocused { get; set; }
        public bool AllowMouseWheel { get; set; }
        public DefaultBoolean AllowHtmlDraw { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        public BorderStyles BorderStyle { get { return borderStyle; } set { borderStyle = value; OnPropertiesChanged(); } }
        public string NullText { get; set; } = string.Empty;
        public string AccessibleName { get; set; }
        public string AccessibleDescription { get; set; }
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; } = EditValueChangedFiringMode.Default;
        public int EditValueChangedDelay { get; set; }
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public object Tag { get; set; }
        public string Name { get; set; }
        public bool UseDisabledStatePainter { get; set; }
        public DefaultBoolean AllowNullInput { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public ContextImageOptions ContextImageOptions { get; } = new ContextImageOptions();

        public event CustomDisplayTextEventHandler CustomDisplayText;
        public event EventHandler EditValueChanged;
        public event ChangingEventHandler EditValueChanging;

        internal string GetDisplayText(object value, string text)
        {
            if (CustomDisplayText == null) return text;
            CustomDisplayTextEventArgs e = new CustomDisplayTextEventArgs(value, text);
            CustomDisplayText(OwnerEdit ?? (object)this, e);
            // an HTML display text shows without its tags
            return AllowHtmlDraw == DefaultBoolean.True ? XtraForm.WithoutTags(e.DisplayText) : e.DisplayText;
        }
        internal void RaiseEditValueChanged(object sender) { EditValueChanged?.Invoke(sender, EventArgs.Empty); }
        internal bool RaiseEditValueChanging(object sender, ChangingEventArgs e) { EditValueChanging?.Invoke(sender, e); return !e.Cancel; }

        public virtual string GetDisplayText(object editValue) { return GetDisplayText(editValue, editValue == null ? string.Empty : DisplayFormat.Format(editValue)); }

        /// <summary>Designer initialization: settings are applied once, at EndInit.</summary>
        public void BeginInit() { BeginUpdate(); }
        public void EndInit() { EndUpdate(); }
        public virtual void BeginUpdate() { updateCount++; }
        public virtual void EndUpdate() { if (--updateCount <= 0) { updateCount = 0; OnPropertiesChanged(); } }
        /// <summary>
        /// Copies only Appearance, ReadOnly and BorderStyle, in this stub and in every subclass,
        /// since none overrides it. DevExpress's Assign copies all settings and, in subclasses,
        /// their own items and events as well.
        /// </summary>
        public virtual void Assign(RepositoryItem item) { if (item == null) return; Appearance.Assign(item.Appearance); ReadOnly = item.ReadOnly; BorderStyle = item.BorderStyle; }
        public virtual string EditorTypeName { get { return GetType().Name.Replace("RepositoryItem", ""); } }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private char passwordChar;
        public MaskProperties Mask { get; } = new MaskProperties();
        public char PasswordChar { get { return passwordChar; } set { passwordChar = value; OnPropertiesChanged(); } }
        public bool UseSystemPasswordChar { get; set; }
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public CharacterCasing CharacterCasing { get; set; }
        public int MaxLength { get; set; }
        public bool HideSelection { get; set; } = true;
        public bool AutoWidth { get; set; }
        public bool UseReadOnlyAppearance { get; set; } = true;
        public BestFitMode BestFitMode { get; set; }
    }

    public class RepositoryItemMemoEdit : RepositoryItemTextEdit
    {
        public ScrollBars ScrollBars { get; set; } = ScrollBars.Vertical;
        public bool WordWrap { get; set; } = true;
        public bool AcceptsReturn { get; set; } = true;
        /// <summary>The images that &lt;image=...&gt; tags in the text name.</summary>
        public object HtmlImages { get; set; }
        public bool AcceptsTab { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        private TextEditStyles textEditStyle;
        public RepositoryItemButtonEdit()
        {
            Buttons = new EditorButtonCollection { Owner = this };
            Buttons.Add(Buttons.Default = new EditorButton());
        }
        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return textEditStyle; } set { textEditStyle = value; OnPropertiesChanged(); } }
        public BorderStyles ButtonsStyle { get; set; }
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;
        internal void OnButtonsChanged() { OnPropertiesChanged(); }
        internal void RaiseButtonClick(object sender, EditorButton button)
        {
            ButtonPressed?.Invoke(sender, new ButtonPressedEventArgs(button));
            ButtonClick?.Invoke(sender, new ButtonPressedEventArgs(button));
            button.RaiseClick(sender);
        }
    }

    public class RepositoryItemPopupBase : RepositoryItemButtonEdit
    {
        public RepositoryItemPopupBase() { Buttons[0].Kind = ButtonPredefines.Combo; AppearanceDropDown = new AppearanceObject(); }
        public bool PopupSizeable { get; set; }
        public bool ShowPopupCloseButton { get; set; }
        public bool ShowDropDown { get; set; } = true;
        public PopupWidthMode PopupWidthMode { get; set; }
        public Size PopupFormSize { get; set; }
        public Size PopupFormMinSize { get; set; }
        public bool CloseOnOuterMouseClick { get; set; } = true;
        public AppearanceObject AppearanceDropDown { get; private set; }
        public event CloseUpEventHandler CloseUp;
        public event ClosedEventHandler Closed;
        public event CancelEventHandler QueryPopUp;
        public event EventHandler Popup;
        internal void RaiseCloseUp(object sender, CloseUpEventArgs e) { CloseUp?.Invoke(sender, e); }
        internal void RaiseClosed(object sender, PopupCloseMode mode) { Closed?.Invoke(sender, new ClosedEventArgs(mode)); }
        internal bool RaiseQueryPopUp(object sender) { CancelEventArgs e = new CancelEventArgs(); QueryPopUp?.Invoke(sender, e); return !e.Cancel; }
        internal void RaisePopup(object sender) { Popup?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemComboBox : RepositoryItemPopupBase
    {
        public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(); Items.CollectionChanged += (s, e) => OnPropertiesChanged(); DropDownRows = 7; }
        public ComboBoxItemCollection Items { get; private set; }
        public int DropDownRows { get; set; }
        public bool ImmediatePopup { get; set; }
        public bool Sorted { get; set; }
        public bool CycleOnDblClick { get; set; } = true;
        public bool UseCtrlScroll { get; set; }
        public HotTrackSelectMode HotTrackDropDownItems { get; set; }
        public event EventHandler SelectedIndexChanged;
        public event EventHandler SelectedValueChanged;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); SelectedValueChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        public RepositoryItemImageComboBox() { Items = new ImageComboBoxItemCollection(); Items.CollectionChanged += (s, e) => { foreach (ImageComboBoxItem i in Items) i.Images = SmallImages as ImageCollection; OnPropertiesChanged(); }; }
        public new ImageComboBoxItemCollection Items { get; private set; }
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public HorzAlignment GlyphAlignment { get; set; }
        public override string GetDisplayText(object editValue)
        {
            ImageComboBoxItem item = Items.GetItem(editValue);
            return GetDisplayText(editValue, item != null ? item.Description : (editValue == null ? string.Empty : editValue.ToString()));
        }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemPopupBase
    {
        private object dataSource;
        public RepositoryItemCheckedComboBoxEdit() { Items = new CheckedListBoxItemCollection(); Items.CollectionChanged += (s, e) => OnPropertiesChanged(); SeparatorChar = ','; }
        public CheckedListBoxItemCollection Items { get; private set; }
        public char SeparatorChar { get; set; }
        /// <summary>A container shown in place of the item list, when one is set.</summary>
        public PopupContainerControl PopupControl { get; set; }
        public bool SynchronizeEditValueWithCheckedItems { get; set; } = true;
        public bool SelectAllItemVisible { get; set; } = true;
        public string SelectAllItemCaption { get; set; }
        public int DropDownRows { get; set; } = 7;
        public string ValueMember { get; set; }
        public string DisplayMember { get; set; }
        public bool ShowButtons { get; set; } = true;
        public bool AllowMultiSelect { get; set; }
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Items.BeginUpdate();
                try
                {
                    Items.Clear();
                    IEnumerable list = value is IListSource ls ? ls.GetList() : value as IEnumerable;
                    if (list != null)
                        foreach (object row in list)
                            Items.Add(new CheckedListBoxItem(Member(row, ValueMember), Convert.ToString(Member(row, DisplayMember))));
                }
                finally { Items.EndUpdate(); }
            }
        }
        internal static object Member(object row, string member)
        {
            if (row == null || string.IsNullOrEmpty(member)) return row;
            PropertyDescriptor p = TypeDescriptor.GetProperties(row).Find(member, true);
            return p == null ? row : p.GetValue(row);
        }
        public CheckedListBoxItemCollection GetItems() { return Items; }
        /// <summary>Fills the items with the flag values of an enumeration (zero left out).</summary>
        public void SetFlags(Type enumType)
        {
            Items.BeginUpdate();
            try
            {
                Items.Clear();
                foreach (object v in Enum.GetValues(enumType))
                    if (Convert.ToInt64(v) != 0) Items.Add(new CheckedListBoxItem(v, v.ToString()));
            }
            finally { Items.EndUpdate(); }
        }
        public event DevExpress.XtraEditors.Controls.ItemCheckEventHandler ItemCheck;
        internal void RaiseItemCheck(object sender, int index, CheckState state) { ItemCheck?.Invoke(sender, new DevExpress.XtraEditors.Controls.ItemCheckEventArgs(index, state)); }
        public string GetCheckedItems() { return string.Join(SeparatorChar + " ", Items.GetCheckedValues()); }
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string caption;
        private CheckStyles checkStyle;
        public string Caption { get { return caption; } set { caption = value; OnPropertiesChanged(); } }
        public CheckStyles CheckStyle { get { return checkStyle; } set { checkStyle = value; OnPropertiesChanged(); } }
        public int RadioGroupIndex { get; set; } = -1;
        public HorzAlignment GlyphAlignment { get; set; }
        public VertAlignment GlyphVerticalAlignment { get; set; }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        public object ValueGrayed { get; set; }
        public bool AllowGrayed { get; set; }
        public bool FullFocusRect { get; set; }
        public bool AutoWidth { get; set; }
        public Image PictureChecked { get; set; }
        public Image PictureUnchecked { get; set; }
        public CheckEditImageOptions ImageOptions { get; } = new CheckEditImageOptions();
        public event EventHandler CheckedChanged;
        internal void RaiseCheckedChanged(object sender) { CheckedChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemToggleSwitch : RepositoryItemCheckEdit
    {
        public string OnText { get; set; } = "On";
        public string OffText { get; set; } = "Off";
        public bool ShowText { get; set; } = true;
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get { return sizeMode; } set { sizeMode = value; OnPropertiesChanged(); } }
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
        public bool ShowMenu { get; set; } = true;
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public bool ShowZoomSubMenu { get; set; }
        public bool ShowEditMenuItem { get; set; }
        public Image NullImage { get; set; }
        public Image ErrorImage { get; set; }
        public Image InitialImage { get; set; }
        public bool AllowScrollViaMouseDrag { get; set; }
        public bool PictureStoreMode { get; set; }
        public int ZoomPercent { get; set; } = 100;
    }

    public class RepositoryItemHyperLinkEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemHyperLinkEdit() { Buttons.Clear(); }
        public string Caption { get; set; }
        public Color LinkColor { get; set; } = Color.Blue;
        public bool SingleClick { get; set; } = true;
        public event OpenLinkEventHandler OpenLink;
        internal bool RaiseOpenLink(object sender, OpenLinkEventArgs e) { OpenLink?.Invoke(sender, e); return e.Handled; }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 100;
        public int Step { get; set; } = 10;
        public bool ShowTitle { get; set; }
        public bool PercentView { get; set; } = true;
        public Color StartColor { get; set; }
        public Color EndColor { get; set; }
        public ProgressViewStyle ProgressViewStyle { get; set; }
        public ProgressKind ProgressKind { get; set; }
    }

    public enum ProgressViewStyle { Broken, Solid }
    public enum ProgressKind { Horizontal, Vertical }

    public class RepositoryItemPopupContainerEdit : RepositoryItemPopupBase
    {
        public PopupContainerControl PopupControl { get; set; }
        public bool ShowPopupShadow { get; set; }
        public event QueryResultValueEventHandler QueryResultValue;
        public event QueryDisplayTextEventHandler QueryDisplayText;
        internal object GetResultValue(object sender, object value) { if (QueryResultValue == null) return value; var e = new QueryResultValueEventArgs(value); QueryResultValue(sender, e); return e.Value; }
        internal string GetQueryDisplayText(object sender, object value, string text) { if (QueryDisplayText == null) return text; var e = new QueryDisplayTextEventArgs(value, text); QueryDisplayText(sender, e); return e.DisplayText; }
    }

    public class RepositoryItemDateEdit : RepositoryItemPopupBase
    {
        public RepositoryItemTimeEdit CalendarTimeProperties { get; } = new RepositoryItemTimeEdit();
        public DateTime MinValue { get; set; } = DateTime.MinValue;
        public DateTime MaxValue { get; set; } = DateTime.MaxValue;
        public DefaultBoolean CalendarTimeEditing { get; set; }
        public bool ShowClear { get; set; }
        public bool ShowToday { get; set; } = true;
        public DateTime NullDate { get; set; }
        public bool VistaDisplayMode { get; set; }
        public bool VistaEditTime { get; set; }
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit
    {
        public TimeEditStyle TimeEditStyle { get; set; }
        public bool ShowMeridian { get; set; }
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        public decimal MinValue { get; set; }
        public decimal MaxValue { get; set; }
        public decimal Increment { get; set; } = 1;
        public bool IsFloatValue { get; set; } = true;
        public event SpinEventHandler Spin;
        internal bool RaiseSpin(object sender, bool up) { var e = new SpinEventArgs(up); Spin?.Invoke(sender, e); return e.Handled; }
    }

    public class RepositoryItemTrackBar : RepositoryItem
    {
        public int Minimum { get; set; }
        public int Maximum { get; set; } = 10;
        public int SmallChange { get; set; } = 1;
        public int LargeChange { get; set; } = 5;
        public TickStyle TickStyle { get; set; } = TickStyle.BottomRight;
        public int TickFrequency { get; set; } = 1;
        public bool ShowValueToolTip { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RepositoryItemRadioGroup() { Items = new RadioGroupItemCollection(); Items.CollectionChanged += (s, e) => OnPropertiesChanged(); }
        public RadioGroupItemCollection Items { get; private set; }
        public int Columns { get; set; }
        public bool EnableFocusRect { get; set; }
        public event EventHandler SelectedIndexChanged;
        internal void RaiseSelectedIndexChanged(object sender) { SelectedIndexChanged?.Invoke(sender, EventArgs.Empty); }
    }

    public class RepositoryItemLookUpEditBase : RepositoryItemPopupBase
    {
        private object dataSource;
        private string valueMember, displayMember;
        public object DataSource { get { return dataSource; } set { dataSource = value; OnPropertiesChanged(); } }
        public string ValueMember { get { return valueMember; } set { valueMember = value; OnPropertiesChanged(); } }
        public string DisplayMember { get { return displayMember; } set { displayMember = value; OnPropertiesChanged(); } }
        public int DropDownRows { get; set; } = 7;
        public bool ShowHeader { get; set; } = true;
        public bool ShowFooter { get; set; } = true;
        public BestFitMode BestFitMode { get; set; }
        public SearchMode SearchMode { get; set; }

        internal IList GetList()
        {
            if (DataSource is IListSource ls) return ls.GetList();
            return DataSource as IList;
        }
        public object GetKeyValue(int index) { IList l = GetList(); return l == null || index < 0 || index >= l.Count ? null : RepositoryItemCheckedComboBoxEdit.Member(l[index], ValueMember); }
        public int GetIndexByKeyValue(object keyValue) { IList l = GetList(); if (l != null) for (int i = 0; i < l.Count; i++) if (Equals(RepositoryItemCheckedComboBoxEdit.Member(l[i], ValueMember), keyValue)) return i; return -1; }
        public object GetRowByKeyValue(object keyValue) { int i = GetIndexByKeyValue(keyValue); return i < 0 ? null : GetList()[i]; }
        public object GetDataSourceRowByKeyValue(object keyValue) { return GetRowByKeyValue(keyValue); }
        public override string GetDisplayText(object editValue)
        {
            object row = GetRowByKeyValue(editValue);
            return GetDisplayText(editValue, row == null ? (editValue == null ? NullText : editValue.ToString()) : Convert.ToString(RepositoryItemCheckedComboBoxEdit.Member(row, DisplayMember)));
        }
    }

    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        /// <summary>
        /// Columns come from the first row's properties here, so an empty list leaves Columns
        /// empty. DevExpress reads them from the data source's schema, which also serves an empty
        /// table.
        /// </summary>
        public void PopulateColumns()
        {
            Columns.Clear();
            IList l = GetList();
            if (l != null && l.Count > 0)
                foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(l[0])) Columns.Add(new LookUpColumnInfo(p.Name));
        }
        public event DevExpress.XtraEditors.Popup.LookUpCustomDrawCellEventHandler CustomDrawCell;
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        private DevExpress.XtraGrid.Views.Grid.GridView view;
        /// <summary>The popup's view: its columns' changes (grouping) change the list.</summary>
        public DevExpress.XtraGrid.Views.Grid.GridView View { get { return view ?? (View = new DevExpress.XtraGrid.Views.Grid.GridView()); } set { view = value; if (value != null) value.Refreshed += OnPropertiesChanged; } }
        public DevExpress.XtraGrid.Views.Grid.GridView PopupView { get { return View; } set { View = value; } }
        public void PopulateViewColumns() { View.PopulateColumns(DataSource); }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class UserRepositoryItemAttribute : Attribute
    {
        public UserRepositoryItemAttribute(string registerMethodName) { RegisterMethodName = registerMethodName; }
        public string RegisterMethodName { get; private set; }
    }
}
