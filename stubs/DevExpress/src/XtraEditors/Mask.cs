// Stand-in for the DevExpress WinForms controls, built on Windows Forms: edit masks. A mask here is the format the
// value is shown in and read back from (numbers and dates); keystrokes are not filtered.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType
    {
        None,
        DateTime,
        DateTimeAdvancingCaret,
        Numeric,
        RegEx,
        Regular,
        Simple,
        Custom,
        TimeSpan
    }

    public enum AutoCompleteType
    {
        Default,
        None,
        Strong,
        Optimistic
    }

    public class MaskProperties
    {
        public event EventHandler Changed;

        private string editMask = "";
        private MaskType maskType;

        public string EditMask
        {
            get { return editMask; }
            set { editMask = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public MaskType MaskType
        {
            get { return maskType; }
            set { maskType = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public bool UseMaskAsDisplayFormat { get; set; }
        public AutoCompleteType AutoComplete { get; set; }
        public CultureInfo Culture { get; set; }

        internal bool IsNumeric
        {
            get { return maskType == MaskType.Numeric; }
        }

        internal bool IsDateTime
        {
            get { return maskType == MaskType.DateTime || maskType == MaskType.DateTimeAdvancingCaret; }
        }

        internal CultureInfo FormatCulture
        {
            get { return Culture ?? CultureInfo.CurrentCulture; }
        }

        public void Assign(MaskProperties source)
        {
            editMask = source.editMask;
            maskType = source.maskType;
            UseMaskAsDisplayFormat = source.UseMaskAsDisplayFormat;
            Culture = source.Culture;
            Changed?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>The value as the mask shows it; null when the mask does not apply to the value.</summary>
        internal string Format(object value)
        {
            if (string.IsNullOrEmpty(editMask) || value == null || value == DBNull.Value)
                return null;
            try
            {
                if (IsNumeric && value is IFormattable n && !(value is DateTime))
                    return n.ToString(editMask, FormatCulture);
                if (IsDateTime && value is DateTime d)
                    return d.ToString(editMask, FormatCulture);
            }
            catch (FormatException)
            {
            }
            return null;
        }

        /// <summary>Reads typed text by the mask. Returns false when the text does not fit it.</summary>
        internal bool TryParse(string text, out object value)
        {
            value = null;
            if (IsNumeric)
            {
                var t = text.Replace(FormatCulture.NumberFormat.CurrencySymbol, "").Replace("\u00a0", "").Replace(" ", "");
                bool percent = t.Contains("%") || editMask.StartsWith("p", StringComparison.OrdinalIgnoreCase);
                t = t.Replace("%", "");
                if (!decimal.TryParse(t, NumberStyles.Any, FormatCulture, out var d) && !decimal.TryParse(t, NumberStyles.Any, CultureInfo.InvariantCulture, out d))
                    return false;
                value = percent ? d / 100m : d;
                return true;
            }
            if (IsDateTime)
            {
                if (DateTime.TryParseExact(text, editMask, FormatCulture, DateTimeStyles.AllowWhiteSpaces, out var dt) || DateTime.TryParse(text, FormatCulture, DateTimeStyles.AllowWhiteSpaces, out dt))
                {
                    value = dt;
                    return true;
                }
                return false;
            }
            if ((maskType == MaskType.RegEx || maskType == MaskType.Regular) && !string.IsNullOrEmpty(editMask))
            {
                if (!Regex.IsMatch(text, "^(" + editMask + ")$"))
                    return false;
            }
            value = text;
            return true;
        }
    }

    /// <summary>The mask settings as name/value pairs; "mask" and "MaskManagerType" set the mask itself.</summary>
    public class MaskSettings
    {
        private readonly Dictionary<string, object> values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
        private readonly MaskProperties mask;

        public MaskSettings(MaskProperties mask)
        {
            this.mask = mask;
        }

        public void Set(string name, object value)
        {
            values[name] = value;
            if (string.Equals(name, "mask", StringComparison.OrdinalIgnoreCase))
                mask.EditMask = Convert.ToString(value);
            else if (string.Equals(name, "MaskManagerType", StringComparison.OrdinalIgnoreCase) && value is Type t)
            {
                if (t == typeof(Data.Mask.DateTimeMaskManager))
                    mask.MaskType = MaskType.DateTime;
                else if (t == typeof(Data.Mask.NumericMaskManager))
                    mask.MaskType = MaskType.Numeric;
                else if (t == typeof(Data.Mask.RegExpMaskManager))
                    mask.MaskType = MaskType.RegEx;
            }
            else if (string.Equals(name, "culture", StringComparison.OrdinalIgnoreCase) && value != null)
                mask.Culture = value as CultureInfo ?? new CultureInfo(Convert.ToString(value));
        }

        public object Get(string name)
        {
            return values.TryGetValue(name, out var v) ? v : null;
        }

        public T Get<T>(string name)
        {
            return values.TryGetValue(name, out var v) && v is T t ? t : default(T);
        }
    }
}
