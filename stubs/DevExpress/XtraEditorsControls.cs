// Stand-in for DevExpress (DevExpress.XtraEditors.Controls, .Mask, and the namespaces the files only import:
// .DXErrorProvider, .Registrator, .Container): editor buttons, list items, enums and the editors' event arguments.
using System;
using System.Collections;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraEditors.Controls
{
    public enum ButtonPredefines { Glyph, Close, Right, Left, Up, Down, Ellipsis, Combo, SpinRight, SpinLeft, SpinUp, SpinDown, OK, Plus, Minus, Undo, Redo, Delete, Search, Clear }
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    public enum ShowDropDown { SingleClick, DoubleClick, Never }
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }
    public enum StyleIndeterminate { Grayed, Checked, Unchecked, Inactive }

    /// <summary>A button of a ButtonEdit (and of the popup editors).</summary>
    public class EditorButton
    {
        ButtonPredefines kind; string caption = ""; bool enabled = true, visible = true;
        internal EditorButtonCollection Collection;
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { this.kind = kind; }
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, HorzAlignment imageAlignment, Image image)
            : this(kind) { this.caption = caption ?? ""; Width = width; this.enabled = enabled; this.visible = visible; IsLeft = isLeft; Image = image; }
        public ButtonPredefines Kind { get => kind; set { kind = value; Changed(); } }
        public string Caption { get => caption; set { caption = value ?? ""; Changed(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public int Width { get; set; } = -1;
        public bool IsLeft { get; set; }
        public Image Image { get; set; }
        public int Index => Collection == null ? -1 : Collection.IndexOf(this);
        void Changed() => Collection?.OnChanged();
        /// <summary>The text shown on the button: the caption of a Glyph button, else a sign for its kind.</summary>
        internal string DisplayText
        {
            get
            {
                switch (kind)
                {
                    case ButtonPredefines.Glyph: return caption;
                    case ButtonPredefines.Combo: case ButtonPredefines.Down: case ButtonPredefines.SpinDown: return "v";
                    case ButtonPredefines.Up: case ButtonPredefines.SpinUp: return "^";
                    case ButtonPredefines.Ellipsis: return "...";
                    case ButtonPredefines.Plus: return "+";
                    case ButtonPredefines.Minus: return "-";
                    case ButtonPredefines.Delete: case ButtonPredefines.Close: case ButtonPredefines.Clear: return "x";
                    case ButtonPredefines.Right: case ButtonPredefines.SpinRight: return ">";
                    case ButtonPredefines.Left: case ButtonPredefines.SpinLeft: return "<";
                    case ButtonPredefines.OK: return "OK";
                    case ButtonPredefines.Search: return "?";
                    default: return "";
                }
            }
        }
    }

    public class EditorButtonCollection : CollectionBase
    {
        public event EventHandler CollectionChanged;
        internal void OnChanged() => CollectionChanged?.Invoke(this, EventArgs.Empty);
        public EditorButton this[int index] => (EditorButton)List[index];
        public int Add(EditorButton button) => List.Add(button);
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) List.Add(b); }
        public int IndexOf(EditorButton button) => List.IndexOf(button);
        protected override void OnInsertComplete(int index, object value) { ((EditorButton)value).Collection = this; OnChanged(); }
        protected override void OnRemoveComplete(int index, object value) { ((EditorButton)value).Collection = null; OnChanged(); }
        protected override void OnClearComplete() => OnChanged();
    }

    /// <summary>An entry of an ImageComboBoxEdit: Description is shown, Value is the edit value.</summary>
    public class ImageComboBoxItem
    {
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public ImageComboBoxItem() : this(null, null, -1) { }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; }
        public override string ToString() => Description;
    }

    public class ComboBoxItemCollection : CollectionBase
    {
        public event EventHandler CollectionChanged;
        public object this[int index] { get => List[index]; set => List[index] = value; }
        public int Add(object item) => List.Add(item);
        public void AddRange(object[] items) { foreach (var i in items) List.Add(i); }
        protected override void OnInsertComplete(int index, object value) => CollectionChanged?.Invoke(this, EventArgs.Empty);
        protected override void OnRemoveComplete(int index, object value) => CollectionChanged?.Invoke(this, EventArgs.Empty);
        protected override void OnSetComplete(int index, object oldValue, object newValue) => CollectionChanged?.Invoke(this, EventArgs.Empty);
        protected override void OnClearComplete() => CollectionChanged?.Invoke(this, EventArgs.Empty);
    }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int index] { get => (ImageComboBoxItem)List[index]; set => List[index] = value; }
        public int Add(ImageComboBoxItem item) => List.Add(item);
        public void AddRange(ImageComboBoxItem[] items) { foreach (var i in items) List.Add(i); }
        /// <summary>The item whose Value matches <paramref name="value"/> (compared as ValueHelper.SameValue does), or null.</summary>
        internal ImageComboBoxItem GetItem(object value)
        {
            foreach (ImageComboBoxItem i in List) if (ValueHelper.SameValue(i.Value, value)) return i;
            return null;
        }
    }

    public class RadioGroupItem
    {
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public override string ToString() => Description;
    }

    public class RadioGroupItemCollection : CollectionBase
    {
        public event EventHandler CollectionChanged;
        public RadioGroupItem this[int index] => (RadioGroupItem)List[index];
        public void AddRange(RadioGroupItem[] items) { foreach (var i in items) List.Add(i); }
        internal int IndexOfValue(object value) { for (int i = 0; i < Count; i++) if (ValueHelper.SameValue(this[i].Value, value)) return i; return -1; }
        protected override void OnInsertComplete(int index, object value) => CollectionChanged?.Invoke(this, EventArgs.Empty);
        protected override void OnClearComplete() => CollectionChanged?.Invoke(this, EventArgs.Empty);
    }

    /// <summary>A column shown in a LookUpEdit's drop-down list.</summary>
    public class LookUpColumnInfo
    {
        /// <summary>
        /// The alignment and sortOrder arguments are dropped here, while the DevExpress column
        /// keeps them as its Alignment and SortOrder.
        /// </summary>
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment, DevExpress.Data.ColumnSortOrder sortOrder)
        { FieldName = fieldName; Caption = caption; Width = width; FormatType = formatType; FormatString = formatString; Visible = visible; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; }
    }

    public class LookUpColumnInfoCollection : CollectionBase
    {
        public LookUpColumnInfo this[int index] => (LookUpColumnInfo)List[index];
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) List.Add(c); }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);
    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; }
    }

    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);
    public class QueryResultValueEventArgs : EventArgs
    {
        public QueryResultValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
    }

    public delegate void ConvertEditValueEventHandler(object sender, ConvertEditValueEventArgs e);
    public class ConvertEditValueEventArgs : EventArgs
    {
        public ConvertEditValueEventArgs(object value) { Value = value; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);
    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value, bool acceptValue) { Value = value; AcceptValue = acceptValue; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
    }

    public delegate void QueryValueByCheckStateEventHandler(object sender, QueryValueByCheckStateEventArgs e);
    public class QueryValueByCheckStateEventArgs : EventArgs
    {
        public QueryValueByCheckStateEventArgs(CheckState checkState, object value) { CheckState = checkState; Value = value; }
        public CheckState CheckState { get; }
        public object Value { get; set; }
    }

    /// <summary>Compares an editor's value with a list or data value as rows return them: 1, 1L, 1m and "1" are the same.</summary>
    internal static class ValueHelper
    {
        public static bool IsNull(object v) => v == null || v is DBNull;
        public static bool SameValue(object a, object b)
        {
            if (IsNull(a) || IsNull(b)) return IsNull(a) && IsNull(b);
            if (a.Equals(b)) return true;
            if (a is IConvertible && b is IConvertible && !(a is string) && !(b is string) && !(a is DateTime) && !(b is DateTime))
                try { return Convert.ToDecimal(a) == Convert.ToDecimal(b); } catch (Exception) { }
            if (a is string || b is string)
            {
                object other = a is string ? b : a; string text = (a as string ?? b as string).Trim();
                if (other is IConvertible && !(other is string))
                    try { return Convert.ChangeType(text, other.GetType()).Equals(other) || SameValue(Convert.ToDecimal(text), other); } catch (Exception) { }
            }
            return string.Equals(a.ToString(), b.ToString(), StringComparison.Ordinal);
        }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, DateTime, DateTimeAdvancingCaret, Numeric, RegEx, Regular, Simple, Custom }
    public class MaskProperties
    {
        public MaskType MaskType { get; set; }
        public string EditMask { get; set; } = "";
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.DXErrorProvider
{
    /// <summary>Error signs next to controls; the files only import the namespace.</summary>
    public class DXErrorProvider : ErrorProvider { }
}

namespace DevExpress.XtraEditors.Registrator
{
    /// <summary>Registers an editor class by name with its repository item class (RepositoryItem.CreateEditor looks it up).</summary>
    public class EditorClassInfo
    {
        /// <summary>
        /// The viewInfoType, painter and designTimeVisible arguments are dropped here, while
        /// DevExpress keeps them on the class info.
        /// </summary>
        public EditorClassInfo(string name, Type editorType, Type propertiesType, Type viewInfoType, object painter, bool designTimeVisible)
        { Name = name; EditorType = editorType; PropertiesType = propertiesType; }
        public string Name { get; }
        public Type EditorType { get; }
        public Type PropertiesType { get; }
    }
    public class EditorClassInfoCollection : System.Collections.Generic.List<EditorClassInfo>
    {
        public EditorClassInfo this[string name] => Find(i => i.Name == name);
        public bool Contains(string name) => this[name] != null;
    }
    public class EditorRegistrationInfo
    {
        public static EditorRegistrationInfo Default { get; } = new EditorRegistrationInfo();
        public EditorClassInfoCollection Editors { get; } = new EditorClassInfoCollection();
    }
}

namespace DevExpress.XtraEditors.Container
{
    /// <summary>Base of controls that host in-place editors; the files only import the namespace.</summary>
    public class EditorContainer : Control { }
}
