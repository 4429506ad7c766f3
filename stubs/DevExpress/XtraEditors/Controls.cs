// Stands in for DevExpress (DevExpress.XtraEditors.Controls): editor buttons, list items and the event
// arguments of the editors, written from the project's callers.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public Image SvgImage { get; set; }
        public ImageLocation Location { get; set; }
        public DefaultBoolean AllowGlyphSkinning { get; set; }
        public bool EnableTransparency { get; set; } = true;
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageIndex { get; set; } = -1;
        public object Images { get; set; }
    }

    public class EditorButton
    {
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; Visible = true; Enabled = true; Width = -1; ImageOptions = new EditorButtonImageOptions(); Appearance = new SerializableAppearanceObject(); }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            HorzAlignment imageAlignment, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip)
            : this(kind)
        {
            Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; ImageOptions.Image = image; Shortcut = shortcut; ToolTip = toolTip;
            if (appearance != null) Appearance.Assign(appearance);
        }
        /// <summary>
        /// The enableImageTransparency argument is ignored in this stub, so
        /// ImageOptions.EnableTransparency stays true whatever is passed. The DevExpress button
        /// takes it into its image options.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            ImageLocation imageLocation, Image image, KeyShortcut shortcut, AppearanceObject appearance, string toolTip, object tag, SuperToolTip superTip, bool enableImageTransparency)
            : this(kind)
        {
            Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; ImageOptions.Image = image; ImageOptions.Location = imageLocation;
            Shortcut = shortcut; ToolTip = toolTip; Tag = tag; SuperTip = superTip;
            if (appearance != null) Appearance.Assign(appearance);
        }
        /// <summary>
        /// The hovered, pressed and disabled appearances and the tool-tip anchor are ignored in
        /// this stub, so buttons built through this constructor keep default appearances for those
        /// states. The DevExpress button keeps these arguments.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft,
            EditorButtonImageOptions imageOptions, KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered,
            AppearanceObject appearancePressed, AppearanceObject appearanceDisabled, string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor)
            : this(kind)
        {
            Caption = caption; Width = width; Enabled = enabled; Visible = visible; IsLeft = isLeft; if (imageOptions != null) ImageOptions = imageOptions;
            Shortcut = shortcut; ToolTip = toolTip; Tag = tag; SuperTip = superTip;
            if (appearance != null) Appearance.Assign(appearance);
        }

        internal RepositoryItemButtonEdit Owner;
        private bool visible, enabled;
        private ButtonPredefines kind;
        private string caption;
        public ButtonPredefines Kind { get { return kind; } set { kind = value; Owner?.OnButtonsChanged(); } }
        public string Caption { get { return caption; } set { caption = value; Owner?.OnButtonsChanged(); } }
        public int Width { get; set; }
        public bool Enabled { get { return enabled; } set { enabled = value; Owner?.OnButtonsChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; Owner?.OnButtonsChanged(); } }
        public bool IsLeft { get; set; }
        public bool IsDefaultButton { get; set; }
        public KeyShortcut Shortcut { get; set; }
        public string ToolTip { get; set; }
        public object Tag { get; set; }
        public SuperToolTip SuperTip { get; set; }
        public AppearanceObject Appearance { get; private set; }
        public EditorButtonImageOptions ImageOptions { get; set; }
        public Image Image { get { return ImageOptions.Image; } set { ImageOptions.Image = value; Owner?.OnButtonsChanged(); } }
        public int Index { get { return Owner == null ? -1 : Owner.Buttons.IndexOf(this); } }
        public event EventHandler Click;
        internal void RaiseClick(object editor) { Click?.Invoke(this, EventArgs.Empty); }

        internal string DisplayCaption
        {
            get
            {
                if (!string.IsNullOrEmpty(caption)) return caption;
                switch (kind)
                {
                    case ButtonPredefines.Combo: case ButtonPredefines.DropDown: return "\u25BE";
                    case ButtonPredefines.Close: case ButtonPredefines.Delete: return "\u00D7";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Search: return "\u2315";
                    case ButtonPredefines.Glyph: return Image == null ? "" : "";
                    default: return "\u2026";
                }
            }
        }
    }

    public class EditorButtonCollection : CollectionBase
    {
        internal RepositoryItemButtonEdit Owner;
        public EditorButton this[int index] { get { return (EditorButton)List[index]; } }
        public int Add(EditorButton button) { return List.Add(button); }
        /// <summary>The button a new editor has; the designer's buttons take its place.</summary>
        internal EditorButton Default;
        public void AddRange(EditorButton[] buttons) { if (List.Count == 1 && List[0] == Default) List.Clear(); foreach (EditorButton b in buttons) List.Add(b); }
        public void Insert(int index, EditorButton button) { List.Insert(index, button); }
        public void Remove(EditorButton button) { List.Remove(button); }
        public int IndexOf(EditorButton button) { return List.IndexOf(button); }
        public bool Contains(EditorButton button) { return List.Contains(button); }
        public int VisibleCount { get { int n = 0; foreach (EditorButton b in List) if (b.Visible) n++; return n; } }
        protected override void OnInsertComplete(int index, object value) { ((EditorButton)value).Owner = Owner; Owner?.OnButtonsChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((EditorButton)value).Owner = null; Owner?.OnButtonsChanged(); }
        protected override void OnClearComplete() { Owner?.OnButtonsChanged(); }
    }

    /// <summary>An item of a list editor: a value shown under a description.</summary>
    public class ListBoxItem
    {
        public ListBoxItem() { }
        public ListBoxItem(object value) { Value = value; }
        public ListBoxItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public object Tag { get; set; }
        public override string ToString() { return Description ?? (Value == null ? string.Empty : Value.ToString()); }
    }

    public class ComboBoxItem : ListBoxItem
    {
        public ComboBoxItem() { }
        public ComboBoxItem(object value) : base(value) { }
        protected ComboBoxItem(object value, string description) : base(value, description) { }
    }

    public class CheckedListBoxItem : ListBoxItem
    {
        private CheckState checkState;
        internal event EventHandler CheckChanged;
        public CheckedListBoxItem() { Enabled = true; }
        public CheckedListBoxItem(object value) : base(value) { Enabled = true; }
        public CheckedListBoxItem(object value, bool isChecked) : base(value) { Enabled = true; checkState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public CheckedListBoxItem(object value, string description) : base(value, description) { Enabled = true; }
        public CheckedListBoxItem(object value, string description, CheckState checkState) : base(value, description) { Enabled = true; this.checkState = checkState; }
        public CheckedListBoxItem(object value, string description, CheckState checkState, bool enabled) : base(value, description) { Enabled = enabled; this.checkState = checkState; }
        public CheckedListBoxItem(object value, CheckState checkState) : base(value) { Enabled = true; this.checkState = checkState; }
        public CheckState CheckState { get { return checkState; } set { if (checkState != value) { checkState = value; CheckChanged?.Invoke(this, EventArgs.Empty); } } }
        public bool Enabled { get; set; }
        public void InvertCheckState() { CheckState = CheckState == CheckState.Checked ? CheckState.Unchecked : CheckState.Checked; }
    }

    public class ImageComboBoxItem : ComboBoxItem
    {
        public ImageComboBoxItem() { ImageIndex = -1; }
        public ImageComboBoxItem(object value) : base(value) { ImageIndex = -1; }
        public ImageComboBoxItem(string description, object value) : base(value, description) { ImageIndex = -1; }
        public ImageComboBoxItem(string description, object value, int imageIndex) : base(value, description) { ImageIndex = imageIndex; }
        public ImageComboBoxItem(string description, int imageIndex) : base(null, description) { ImageIndex = imageIndex; }
        public int ImageIndex { get; set; }
        /// <summary>The image list of the combo box that holds this item.</summary>
        public ImageCollection Images { get; internal set; }
    }

    public class ImageListBoxItem : ListBoxItem
    {
        public ImageListBoxItem() { ImageIndex = -1; }
        public ImageListBoxItem(object value) : base(value) { ImageIndex = -1; }
        public ImageListBoxItem(object value, int imageIndex) : base(value) { ImageIndex = imageIndex; }
        public ImageListBoxItem(object value, string description, int imageIndex) : base(value, description) { ImageIndex = imageIndex; }
        public int ImageIndex { get; set; }
    }

    public class RadioGroupItem : ListBoxItem
    {
        public RadioGroupItem() { Enabled = true; }
        public RadioGroupItem(object value, string description) : base(value, description) { Enabled = true; }
        public RadioGroupItem(object value, string description, bool enabled) : base(value, description) { Enabled = enabled; }
        public bool Enabled { get; set; }
    }

    /// <summary>A list of items that tells its owner when it changes.</summary>
    public class ListItemCollectionBase<T> : CollectionBase, IEnumerable<T>
    {
        private int updateCount;
        public event EventHandler CollectionChanged;
        public T this[int index] { get { return (T)List[index]; } set { List[index] = value; } }
        public int Add(T item) { return List.Add(item); }
        public void AddRange(T[] items) { BeginUpdate(); try { foreach (T item in items) List.Add(item); } finally { EndUpdate(); } }
        public void Insert(int index, T item) { List.Insert(index, item); }
        public void Remove(T item) { List.Remove(item); }
        public bool Contains(T item) { return List.Contains(item); }
        public int IndexOf(T item) { return List.IndexOf(item); }
        public void BeginUpdate() { updateCount++; }
        public void EndUpdate() { if (--updateCount <= 0) { updateCount = 0; OnChanged(); } }
        protected void OnChanged() { if (updateCount == 0) CollectionChanged?.Invoke(this, EventArgs.Empty); }
        protected override void OnInsertComplete(int index, object value) { OnChanged(); }
        protected override void OnRemoveComplete(int index, object value) { OnChanged(); }
        protected override void OnSetComplete(int index, object oldValue, object newValue) { OnChanged(); }
        protected override void OnClearComplete() { OnChanged(); }
        IEnumerator<T> IEnumerable<T>.GetEnumerator() { foreach (object o in List) yield return (T)o; }
    }

    public class ComboBoxItemCollection : ListItemCollectionBase<object>
    {
        public void AddRange(ICollection items) { BeginUpdate(); try { foreach (object o in items) List.Add(o); } finally { EndUpdate(); } }
        public new void AddRange(object[] items) { AddRange((ICollection)items); }
    }

    public class CheckedListBoxItemCollection : ListItemCollectionBase<CheckedListBoxItem>
    {
        // Declared here too, so that an int index is a position and not a value looked up.
        public new CheckedListBoxItem this[int index] { get { return base[index]; } set { base[index] = value; } }
        public CheckedListBoxItem this[object value] { get { foreach (CheckedListBoxItem i in List) if (Equals(i.Value, value)) return i; return null; } }
        public int Add(object value) { return base.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value)); }
        public int Add(object value, bool isChecked) { return Add(new CheckedListBoxItem(value, isChecked)); }
        public int Add(object value, string description) { return Add(new CheckedListBoxItem(value, description)); }
        public int Add(object value, string description, CheckState state, bool enabled) { return Add(new CheckedListBoxItem(value, description, state, enabled)); }
        public int Add(object value, CheckState state) { return Add(new CheckedListBoxItem(value, state)); }
        public int Add(object value, CheckState state, bool enabled) { return Add(new CheckedListBoxItem(value, null, state, enabled)); }
        public int Add(object value, string description, CheckState state) { return Add(new CheckedListBoxItem(value, description, state)); }
        public CheckedListBoxItem GetItem(int index) { return this[index]; }
        public List<object> GetCheckedValues() { var list = new List<object>(); foreach (CheckedListBoxItem i in List) if (i.CheckState == CheckState.Checked) list.Add(i.Value); return list; }
        protected override void OnInsertComplete(int index, object value) { ((CheckedListBoxItem)value).CheckChanged += ItemCheckChanged; base.OnInsertComplete(index, value); }
        protected override void OnRemoveComplete(int index, object value) { ((CheckedListBoxItem)value).CheckChanged -= ItemCheckChanged; base.OnRemoveComplete(index, value); }
        private void ItemCheckChanged(object sender, EventArgs e) { OnChanged(); }
    }

    public class ImageComboBoxItemCollection : ListItemCollectionBase<ImageComboBoxItem>
    {
        public int Add(object value) { return base.Add(value as ImageComboBoxItem ?? new ImageComboBoxItem(value)); }
        public ImageComboBoxItem GetItem(object value) { foreach (ImageComboBoxItem i in List) if (Equals(i.Value, value)) return i; return null; }
        public void AddEnum(Type enumType) { BeginUpdate(); try { foreach (object v in Enum.GetValues(enumType)) Add(new ImageComboBoxItem(v.ToString(), v)); } finally { EndUpdate(); } }
    }

    public class ImageListBoxItemCollection : ListItemCollectionBase<ImageListBoxItem>
    {
        public int Add(object value) { return base.Add(value as ImageListBoxItem ?? new ImageListBoxItem(value)); }
        public int Add(object value, int imageIndex) { return base.Add(new ImageListBoxItem(value, imageIndex)); }
        public void Remove(object item) { List.Remove(item); }
        public int IndexOf(object item) { for (int i = 0; i < Count; i++) if (Equals(this[i], item) || Equals(this[i].Value, item)) return i; return -1; }
        public void AddRange(object[] items)
        {
            BeginUpdate();
            try { foreach (object o in items) base.Add(o as ImageListBoxItem ?? new ImageListBoxItem(o)); }
            finally { EndUpdate(); }
        }
    }

    public class RadioGroupItemCollection : ListItemCollectionBase<RadioGroupItem>
    {
        public int GetItemIndexByValue(object value) { for (int i = 0; i < Count; i++) if (Equals(this[i].Value, value)) return i; return -1; }
    }

    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { Visible = true; }
        public LookUpColumnInfo(string fieldName) : this() { FieldName = fieldName; Caption = fieldName; }
        public LookUpColumnInfo(string fieldName, string caption) : this() { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width) : this(fieldName, caption) { Width = width; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public bool Visible { get; set; }
    }

    public class LookUpColumnInfoCollection : ListItemCollectionBase<LookUpColumnInfo>
    {
        public LookUpColumnInfo this[string fieldName] { get { foreach (LookUpColumnInfo c in List) if (c.FieldName == fieldName) return c; return null; } }
    }

    public class DefaultSkinProvider : DevExpress.Skins.ISkinProvider
    {
        public static DefaultSkinProvider Default { get; } = new DefaultSkinProvider();
        public string SkinName { get { return "Default"; } }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class CustomDisplayTextEventArgs : EventArgs
    {
        public CustomDisplayTextEventArgs(object value, string displayText) { Value = value; DisplayText = displayText; }
        public object Value { get; private set; }
        public string DisplayText { get; set; }
    }
    public delegate void CustomDisplayTextEventHandler(object sender, CustomDisplayTextEventArgs e);

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }
    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value, bool accept) { Value = value; AcceptValue = accept; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
        public PopupCloseMode CloseMode { get; set; }
    }
    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class ClosedEventArgs : EventArgs
    {
        public ClosedEventArgs(PopupCloseMode mode) { CloseMode = mode; }
        public PopupCloseMode CloseMode { get; private set; }
    }
    public delegate void ClosedEventHandler(object sender, ClosedEventArgs e);

    public class BaseContainerValidateEditorEventArgs : EventArgs
    {
        public BaseContainerValidateEditorEventArgs(object value) { Value = value; Valid = true; }
        public object Value { get; set; }
        public bool Valid { get; set; }
        public string ErrorText { get; set; }
    }
    public delegate void BaseContainerValidateEditorEventHandler(object sender, BaseContainerValidateEditorEventArgs e);

    public class ItemCheckEventArgs : EventArgs
    {
        public ItemCheckEventArgs(int index, CheckState state) { Index = index; State = state; }
        public int Index { get; private set; }
        public CheckState State { get; private set; }
    }
    public delegate void ItemCheckEventHandler(object sender, ItemCheckEventArgs e);

    public class ItemCheckingEventArgs : CancelEventArgs
    {
        public ItemCheckingEventArgs(int index, CheckState newValue, CheckState oldValue) { Index = index; NewValue = newValue; OldValue = oldValue; }
        public int Index { get; private set; }
        public CheckState NewValue { get; set; }
        public CheckState OldValue { get; private set; }
    }
    public delegate void ItemCheckingEventHandler(object sender, ItemCheckingEventArgs e);

    public class QueryDisplayTextEventArgs : EventArgs
    {
        public QueryDisplayTextEventArgs(object editValue, string displayText) { EditValue = editValue; DisplayText = displayText; }
        public object EditValue { get; private set; }
        public string DisplayText { get; set; }
    }
    public delegate void QueryDisplayTextEventHandler(object sender, QueryDisplayTextEventArgs e);

    public class QueryResultValueEventArgs : EventArgs
    {
        public QueryResultValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
    }
    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);

    public class SpinEventArgs : EventArgs
    {
        public SpinEventArgs(bool isSpinUp) { IsSpinUp = isSpinUp; }
        public bool IsSpinUp { get; private set; }
        public bool Handled { get; set; }
    }
    public delegate void SpinEventHandler(object sender, SpinEventArgs e);
}
