// Stand-in for the DevExpress WinForms controls, built on Windows Forms: the conditions of format rules (a value
// against Value1/Value2, or icons by value) that a grid applies to its cells.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using DevExpress.Data.Filtering;
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public enum FormatCondition
    {
        None,
        Equal,
        NotEqual,
        Between,
        NotBetween,
        Less,
        Greater,
        GreaterOrEqual,
        LessOrEqual,
        Expression
    }

    public enum FormatConditionComparisonType
    {
        Greater,
        GreaterOrEqual
    }

    public enum FormatConditionValueType
    {
        Automatic,
        Number,
        Percent
    }

    public abstract class FormatConditionRuleBase
    {
        /// <summary>True when the rule applies to the cell value.</summary>
        public abstract bool IsFit(object value);

        /// <summary>Reads a rule's value; text is read as a number where it is one (in Polish or invariant notation).</summary>
        internal static object Normalize(object value)
        {
            if (value is string s)
            {
                if (decimal.TryParse(s, NumberStyles.Number, new CultureInfo("pl-PL"), out var d) || decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out d))
                    return d;
            }
            return value;
        }
    }

    public class FormatConditionRuleValue : FormatConditionRuleBase
    {
        public FormatCondition Condition { get; set; }
        public object Value1 { get; set; }
        public object Value2 { get; set; }
        public string Expression { get; set; }
        public string PredefinedName { get; set; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();

        public override bool IsFit(object value)
        {
            var v1 = Normalize(Value1);
            var v2 = Normalize(Value2);
            switch (Condition)
            {
                case FormatCondition.Equal:
                    return CriteriaOperator.Compare(value, v1) == 0;
                case FormatCondition.NotEqual:
                    return CriteriaOperator.Compare(value, v1) != 0;
                case FormatCondition.Less:
                    return value != null && CriteriaOperator.Compare(value, v1) < 0;
                case FormatCondition.Greater:
                    return value != null && CriteriaOperator.Compare(value, v1) > 0;
                case FormatCondition.LessOrEqual:
                    return value != null && CriteriaOperator.Compare(value, v1) <= 0;
                case FormatCondition.GreaterOrEqual:
                    return value != null && CriteriaOperator.Compare(value, v1) >= 0;
                case FormatCondition.Between:
                    return value != null && CriteriaOperator.Compare(value, v1) >= 0 && CriteriaOperator.Compare(value, v2) <= 0;
                case FormatCondition.NotBetween:
                    return value != null && (CriteriaOperator.Compare(value, v1) < 0 || CriteriaOperator.Compare(value, v2) > 0);
            }
            return false;
        }
    }

    public class FormatConditionIconSetIcon
    {
        public string PredefinedName { get; set; }
        public Image Icon { get; set; }
        public decimal Value { get; set; }
        public FormatConditionComparisonType ValueComparison { get; set; }
    }

    public class FormatConditionIconSet
    {
        public string Name { get; set; }
        public string CategoryName { get; set; }
        public List<FormatConditionIconSetIcon> Icons { get; } = new List<FormatConditionIconSetIcon>();
        public FormatConditionValueType ValueType { get; set; }
    }

    public class FormatConditionRuleIconSet : FormatConditionRuleBase
    {
        public FormatConditionIconSet IconSet { get; set; }

        /// <summary>The icon for the value: the one with the highest threshold that the value reaches.</summary>
        public FormatConditionIconSetIcon GetIcon(object value)
        {
            if (IconSet == null || value == null || value == DBNull.Value)
                return null;
            decimal d;
            try
            {
                d = Convert.ToDecimal(Normalize(value), CultureInfo.InvariantCulture);
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                return null;
            }
            FormatConditionIconSetIcon best = null;
            foreach (var icon in IconSet.Icons)
            {
                bool reaches = icon.ValueComparison == FormatConditionComparisonType.Greater ? d > icon.Value : d >= icon.Value;
                if (reaches && (best == null || icon.Value >= best.Value))
                    best = icon;
            }
            return best;
        }

        public override bool IsFit(object value)
        {
            return GetIcon(value) != null;
        }
    }
}
