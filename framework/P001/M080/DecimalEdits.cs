/*
 * Gives grid cells, text boxes and spin boxes a numeric mask whose decimal count comes from a
 * fixed value, a system option or the existing mask. Setting DecimalType or Dot calls Apply, which
 * asks Digits for the count and writes a mask such as f2. Each editor's constructor attaches
 * Round, which reads the count back out of the mask every time a value is parsed. MaskType only
 * stores its value, so it must be set before DecimalType or Dot to take effect.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;

namespace P001.M080
{
    /// <summary>
    /// 小数编辑器的格式：小数位数取 Dot（大于等于 0 时），否则取系统选项 DecimalType（如 1001 数量、1002 零售价、1004 折扣）的值，
    /// 都没有时用原来的掩码或 2 位；掩码为 MaskType（如 "f"）加位数，输入的值按位数四舍五入。
    /// </summary>
    internal static class DecimalFormat
    {
        /// <summary>
        /// Precedence: a dot of 0 or more wins. Otherwise, if an option code is given, its value is
        /// used when it parses to 0..10; any other value, or an exception, gives 2. With no option
        /// code the count is read from the current mask, e.g. f3 gives 3, while n or an empty mask
        /// gives 2.
        /// </summary>
        public static int Digits(RepositoryItemTextEdit p, string decimalType, int dot)
        {
            if (dot >= 0) return dot;
            if (!string.IsNullOrEmpty(decimalType))
            {
                // An exception from the option lookup is swallowed and ends in the fallback of 2.
                try { if (int.TryParse(ClientUtility.SysOptionManage.GetStringOption(decimalType), out int d) && d >= 0 && d <= 10) return d; }
                catch (Exception) { }
                return 2;
            }
            string m = p.Mask.EditMask ?? "";
            // Only the first character is taken as the mask letter, so f10 yields 10.
            return m.Length > 1 && int.TryParse(m.Substring(1), out int k) ? k : 2;
        }

        public static void Apply(RepositoryItemTextEdit p, string decimalType, int dot, string maskType)
        {
            int digits = Digits(p, decimalType, dot);
            p.Mask.MaskType = MaskType.Numeric;
            // A null or empty maskType falls back to f; maskType n with 4 digits gives n4.
            p.Mask.EditMask = (string.IsNullOrEmpty(maskType) ? "f" : maskType) + digits;
            p.Mask.UseMaskAsDisplayFormat = true;
        }

        /// <summary>输入的数按掩码的位数四舍五入。</summary>
        public static void Round(RepositoryItemTextEdit p)
        {
            // The mask is read at parse time, so a later Apply changes the rounding without
            // reattaching the handler. With mask f2, 2.345 becomes 2.35 and -2.345 becomes -2.35.
            // Values that are not decimal, or a mask with no numeric suffix, pass through
            // unchanged.
            p.ParseEditValue += (s, e) =>
            {
                string m = p.Mask.EditMask ?? "";
                if (e.Value is decimal d && m.Length > 1 && int.TryParse(m.Substring(1), out int k)) e.Value = Math.Round(d, k, MidpointRounding.AwayFromZero);
            };
        }
    }

    /// <summary>网格单元格的小数编辑器。</summary>
    public class RepositoryItemTextEditDecimal : RepositoryItemTextEdit
    {
        /// <summary>
        /// A dot of -1 means the digit count comes from DecimalType or the existing mask.
        /// </summary>
        string decimalType = "", maskType = "f"; int dot = -1;
        /// <summary>
        /// Round is attached once per instance, here.
        /// </summary>
        public RepositoryItemTextEditDecimal() { DecimalFormat.Round(this); }
        public override string EditorTypeName => "TextEdit";
        /// <summary>系统的小数位数选项代码，"" 为不用选项。</summary>
        public string DecimalType { get => decimalType; set { decimalType = value ?? ""; DecimalFormat.Apply(this, decimalType, dot, maskType); } }
        /// <summary>小数位数，-1 为取 DecimalType。</summary>
        public int Dot { get => dot; set { dot = value; if (dot >= 0) DecimalFormat.Apply(this, decimalType, dot, maskType); } }
        public string MaskType { get => maskType; set { maskType = value ?? "f"; } }
        /// <summary>舍入方式（"A" 四舍五入）。</summary>
        public string Rounding { get; set; } = "A";
    }

    /// <summary>小数输入框。</summary>
    public class TextEditDecimal : TextEdit
    {
        string decimalType = "", maskType = "f"; int dot = -1;
        public TextEditDecimal() { DecimalFormat.Round(Properties); }
        /// <summary>
        /// Same rules as the grid editor, applied to this control's Properties.
        /// </summary>
        public string DecimalType { get => decimalType; set { decimalType = value ?? ""; DecimalFormat.Apply(Properties, decimalType, dot, maskType); } }
        public int Dot { get => dot; set { dot = value; if (dot >= 0) DecimalFormat.Apply(Properties, decimalType, dot, maskType); } }
        public string MaskType { get => maskType; set { maskType = value ?? "f"; } }
        public string Rounding { get; set; } = "A";
    }

    /// <summary>小数微调框。</summary>
    public class SpinEditDecimal : SpinEdit
    {
        string decimalType = "", maskType = "f";
        public SpinEditDecimal() { DecimalFormat.Round(Properties); }
        /// <summary>
        /// There is no Dot here, so -1 is always passed and the count comes from the option or the
        /// existing mask.
        /// </summary>
        public string DecimalType { get => decimalType; set { decimalType = value ?? ""; DecimalFormat.Apply(Properties, decimalType, -1, maskType); } }
        public string MaskType { get => maskType; set { maskType = value ?? "f"; } }
    }
}
