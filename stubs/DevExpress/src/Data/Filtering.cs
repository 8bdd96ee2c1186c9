// Stand-in for the DevExpress WinForms controls, built on Windows Forms: filter criteria (DevExpress.Data.Filtering),
// built by code or parsed from the criteria text ("[Name] = 'x' AND [Qty] > 2"), and checked against data rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Text;

namespace DevExpress.Data.Filtering
{
    public enum BinaryOperatorType
    {
        Equal,
        NotEqual,
        Greater,
        Less,
        LessOrEqual,
        GreaterOrEqual,
        Like
    }

    public enum GroupOperatorType
    {
        And,
        Or
    }

    public enum UnaryOperatorType
    {
        Not,
        IsNull,
        Minus,
        Plus
    }

    public enum FunctionOperatorType
    {
        Contains,
        StartsWith,
        EndsWith,
        IsNullOrEmpty,
        Upper,
        Lower,
        Len,
        Trim
    }

    public abstract class CriteriaOperator
    {
        /// <summary>The value of this criterion for the row (a bool for conditions).</summary>
        public abstract object Evaluate(object row);

        /// <summary>True when the row meets the criterion.</summary>
        public bool Fit(object row)
        {
            return Evaluate(row) is bool b && b;
        }

        public static CriteriaOperator Parse(string criteria, params object[] parameters)
        {
            if (string.IsNullOrWhiteSpace(criteria))
                return null;
            return new CriteriaParser(criteria, parameters).ParseAll();
        }

        public static string ToString(CriteriaOperator criteria)
        {
            return criteria?.ToString() ?? "";
        }

        public static BinaryOperator operator >(CriteriaOperator left, object right)
        {
            return new BinaryOperator(left, Operand(right), BinaryOperatorType.Greater);
        }

        public static BinaryOperator operator <(CriteriaOperator left, object right)
        {
            return new BinaryOperator(left, Operand(right), BinaryOperatorType.Less);
        }

        public static BinaryOperator operator >=(CriteriaOperator left, object right)
        {
            return new BinaryOperator(left, Operand(right), BinaryOperatorType.GreaterOrEqual);
        }

        public static BinaryOperator operator <=(CriteriaOperator left, object right)
        {
            return new BinaryOperator(left, Operand(right), BinaryOperatorType.LessOrEqual);
        }

        public static CriteriaOperator And(params CriteriaOperator[] operands)
        {
            return new GroupOperator(GroupOperatorType.And, operands);
        }

        public static CriteriaOperator Or(params CriteriaOperator[] operands)
        {
            return new GroupOperator(GroupOperatorType.Or, operands);
        }

        internal static CriteriaOperator Operand(object value)
        {
            return value as CriteriaOperator ?? new OperandValue(value);
        }

        /// <summary>Reads a property, or a dotted path of properties, from a row.</summary>
        internal static object GetPropertyValue(object row, string path)
        {
            object current = row;
            foreach (var part in path.Split('.'))
            {
                if (current == null || current == DBNull.Value)
                    return null;
                var prop = TypeDescriptor.GetProperties(current).Find(part, true);
                if (prop == null)
                    return null;
                current = prop.GetValue(current);
            }
            return current;
        }

        /// <summary>Compares two values as the criteria do: numbers and dates by value whatever their type or text.</summary>
        internal static int Compare(object a, object b)
        {
            if (a == DBNull.Value) a = null;
            if (b == DBNull.Value) b = null;
            if (a == null || b == null)
                return a == null ? (b == null ? 0 : -1) : 1;
            if (a is Enum) a = Convert.ToInt64(a);
            if (b is Enum) b = Convert.ToInt64(b);
            if (a is DateTime || b is DateTime)
                return ToDate(a).CompareTo(ToDate(b));
            if (IsNumber(a) || IsNumber(b))
            {
                if (TryNumber(a, out var x) && TryNumber(b, out var y))
                    return x.CompareTo(y);
            }
            if (a is bool || b is bool)
                return Convert.ToBoolean(a, CultureInfo.InvariantCulture).CompareTo(Convert.ToBoolean(b, CultureInfo.InvariantCulture));
            return string.Compare(Convert.ToString(a, CultureInfo.CurrentCulture), Convert.ToString(b, CultureInfo.CurrentCulture), StringComparison.CurrentCulture);
        }

        private static bool IsNumber(object o)
        {
            return o is sbyte || o is byte || o is short || o is ushort || o is int || o is uint || o is long || o is ulong || o is float || o is double || o is decimal;
        }

        private static bool TryNumber(object o, out decimal d)
        {
            if (IsNumber(o))
            {
                try
                {
                    d = Convert.ToDecimal(o, CultureInfo.InvariantCulture);
                    return true;
                }
                catch (OverflowException)
                {
                    d = 0;
                    return false;
                }
            }
            return decimal.TryParse(Convert.ToString(o, CultureInfo.InvariantCulture), NumberStyles.Any, CultureInfo.InvariantCulture, out d)
                || decimal.TryParse(Convert.ToString(o), NumberStyles.Any, CultureInfo.CurrentCulture, out d);
        }

        private static DateTime ToDate(object o)
        {
            if (o is DateTime d)
                return d;
            var s = Convert.ToString(o, CultureInfo.InvariantCulture);
            if (DateTime.TryParse(s, CultureInfo.CurrentCulture, DateTimeStyles.None, out d) || DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                return d;
            return DateTime.MinValue;
        }

        internal static string ValueText(object value)
        {
            if (value == null)
                return "null";
            if (value is string s)
                return "'" + s.Replace("'", "''") + "'";
            if (value is DateTime d)
                return "#" + d.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "#";
            if (value is bool b)
                return b ? "True" : "False";
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }

    public class OperandProperty : CriteriaOperator
    {
        public OperandProperty()
        {
        }

        public OperandProperty(string propertyName)
        {
            PropertyName = propertyName;
        }

        public string PropertyName { get; set; }

        public override object Evaluate(object row)
        {
            return GetPropertyValue(row, PropertyName);
        }

        public override string ToString()
        {
            return "[" + PropertyName + "]";
        }
    }

    public class OperandValue : CriteriaOperator
    {
        public OperandValue()
        {
        }

        public OperandValue(object value)
        {
            Value = value;
        }

        public object Value { get; set; }

        public override object Evaluate(object row)
        {
            return Value;
        }

        public override string ToString()
        {
            return ValueText(Value);
        }
    }

    public class BinaryOperator : CriteriaOperator
    {
        public BinaryOperator()
        {
        }

        public BinaryOperator(string propertyName, object value) : this(propertyName, value, BinaryOperatorType.Equal)
        {
        }

        public BinaryOperator(string propertyName, object value, BinaryOperatorType type)
            : this(new OperandProperty(propertyName), Operand(value), type)
        {
        }

        public BinaryOperator(CriteriaOperator leftOperand, CriteriaOperator rightOperand, BinaryOperatorType type)
        {
            LeftOperand = leftOperand;
            RightOperand = rightOperand;
            OperatorType = type;
        }

        public CriteriaOperator LeftOperand { get; set; }
        public CriteriaOperator RightOperand { get; set; }
        public BinaryOperatorType OperatorType { get; set; }

        public override object Evaluate(object row)
        {
            var l = LeftOperand?.Evaluate(row);
            var r = RightOperand?.Evaluate(row);
            switch (OperatorType)
            {
                case BinaryOperatorType.Equal:
                    return Compare(l, r) == 0;
                case BinaryOperatorType.NotEqual:
                    return Compare(l, r) != 0;
                case BinaryOperatorType.Greater:
                    return l != null && r != null && Compare(l, r) > 0;
                case BinaryOperatorType.Less:
                    return l != null && r != null && Compare(l, r) < 0;
                case BinaryOperatorType.GreaterOrEqual:
                    return l != null && r != null && Compare(l, r) >= 0;
                case BinaryOperatorType.LessOrEqual:
                    return l != null && r != null && Compare(l, r) <= 0;
                case BinaryOperatorType.Like:
                    var pattern = "^" + System.Text.RegularExpressions.Regex.Escape(Convert.ToString(r)).Replace("%", ".*").Replace("_", ".") + "$";
                    return l != null && System.Text.RegularExpressions.Regex.IsMatch(Convert.ToString(l), pattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            }
            return false;
        }

        public override string ToString()
        {
            string op;
            switch (OperatorType)
            {
                case BinaryOperatorType.NotEqual: op = "<>"; break;
                case BinaryOperatorType.Greater: op = ">"; break;
                case BinaryOperatorType.Less: op = "<"; break;
                case BinaryOperatorType.GreaterOrEqual: op = ">="; break;
                case BinaryOperatorType.LessOrEqual: op = "<="; break;
                case BinaryOperatorType.Like: op = "Like"; break;
                default: op = "="; break;
            }
            return LeftOperand + " " + op + " " + RightOperand;
        }
    }

    public class GroupOperator : CriteriaOperator
    {
        public GroupOperator()
        {
        }

        public GroupOperator(params CriteriaOperator[] operands) : this(GroupOperatorType.And, operands)
        {
        }

        public GroupOperator(GroupOperatorType type, params CriteriaOperator[] operands) : this(type, (IEnumerable<CriteriaOperator>)operands)
        {
        }

        public GroupOperator(GroupOperatorType type, IEnumerable<CriteriaOperator> operands)
        {
            OperatorType = type;
            Operands.AddRange(operands.Where(o => !ReferenceEquals(o, null)));
        }

        public GroupOperatorType OperatorType { get; set; }
        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();

        public override object Evaluate(object row)
        {
            if (Operands.Count == 0)
                return true;
            return OperatorType == GroupOperatorType.And ? Operands.All(o => o.Fit(row)) : Operands.Any(o => o.Fit(row));
        }

        public override string ToString()
        {
            return "(" + string.Join(OperatorType == GroupOperatorType.And ? " And " : " Or ", Operands) + ")";
        }
    }

    public class UnaryOperator : CriteriaOperator
    {
        public UnaryOperator(UnaryOperatorType type, CriteriaOperator operand)
        {
            OperatorType = type;
            Operand = operand;
        }

        public UnaryOperator(UnaryOperatorType type, string propertyName) : this(type, new OperandProperty(propertyName))
        {
        }

        public UnaryOperatorType OperatorType { get; set; }
        public CriteriaOperator Operand { get; set; }

        public override object Evaluate(object row)
        {
            var v = Operand?.Evaluate(row);
            switch (OperatorType)
            {
                case UnaryOperatorType.Not:
                    return !(v is bool b && b);
                case UnaryOperatorType.IsNull:
                    return v == null || v == DBNull.Value;
                case UnaryOperatorType.Minus:
                    return v == null ? null : (object)(-Convert.ToDecimal(v, CultureInfo.InvariantCulture));
                default:
                    return v;
            }
        }

        public override string ToString()
        {
            switch (OperatorType)
            {
                case UnaryOperatorType.Not: return "Not " + Operand;
                case UnaryOperatorType.IsNull: return Operand + " Is Null";
                case UnaryOperatorType.Minus: return "-" + Operand;
                default: return Operand?.ToString();
            }
        }
    }

    public class FunctionOperator : CriteriaOperator
    {
        public FunctionOperator(FunctionOperatorType type, params CriteriaOperator[] operands) : this(type, (IEnumerable<CriteriaOperator>)operands)
        {
        }

        public FunctionOperator(FunctionOperatorType type, IEnumerable<CriteriaOperator> operands)
        {
            OperatorType = type;
            Operands.AddRange(operands);
        }

        public FunctionOperatorType OperatorType { get; set; }
        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();

        public override object Evaluate(object row)
        {
            var args = Operands.Select(o => o?.Evaluate(row)).ToArray();
            string Text(int i) => i < args.Length && args[i] != null && args[i] != DBNull.Value ? Convert.ToString(args[i], CultureInfo.CurrentCulture) : null;
            switch (OperatorType)
            {
                case FunctionOperatorType.Contains:
                    return Text(0) != null && Text(1) != null && Text(0).IndexOf(Text(1), StringComparison.CurrentCultureIgnoreCase) >= 0;
                case FunctionOperatorType.StartsWith:
                    return Text(0) != null && Text(1) != null && Text(0).StartsWith(Text(1), StringComparison.CurrentCultureIgnoreCase);
                case FunctionOperatorType.EndsWith:
                    return Text(0) != null && Text(1) != null && Text(0).EndsWith(Text(1), StringComparison.CurrentCultureIgnoreCase);
                case FunctionOperatorType.IsNullOrEmpty:
                    return string.IsNullOrEmpty(Text(0));
                case FunctionOperatorType.Upper:
                    return Text(0)?.ToUpper();
                case FunctionOperatorType.Lower:
                    return Text(0)?.ToLower();
                case FunctionOperatorType.Len:
                    return Text(0)?.Length;
                case FunctionOperatorType.Trim:
                    return Text(0)?.Trim();
            }
            return null;
        }

        public override string ToString()
        {
            return OperatorType + "(" + string.Join(", ", Operands) + ")";
        }
    }

    public class InOperator : CriteriaOperator
    {
        public InOperator(string propertyName, IEnumerable values)
        {
            LeftOperand = new OperandProperty(propertyName);
            foreach (var v in values)
                Operands.Add(Operand(v));
        }

        public CriteriaOperator LeftOperand { get; set; }
        public List<CriteriaOperator> Operands { get; } = new List<CriteriaOperator>();

        public override object Evaluate(object row)
        {
            var l = LeftOperand.Evaluate(row);
            return Operands.Any(o => Compare(l, o.Evaluate(row)) == 0);
        }

        public override string ToString()
        {
            return LeftOperand + " In (" + string.Join(", ", Operands) + ")";
        }
    }

    /// <summary>True when some item of a collection property meets the condition ([Collection][condition]).</summary>
    public class ContainsOperator : CriteriaOperator
    {
        public ContainsOperator(string collectionProperty, CriteriaOperator condition)
        {
            CollectionProperty = new OperandProperty(collectionProperty);
            Condition = condition;
        }

        public OperandProperty CollectionProperty { get; set; }
        public CriteriaOperator Condition { get; set; }

        public override object Evaluate(object row)
        {
            return CollectionProperty.Evaluate(row) is IEnumerable items && items.Cast<object>().Any(i => ReferenceEquals(Condition, null) || Condition.Fit(i));
        }

        public override string ToString()
        {
            return CollectionProperty + "[" + Condition + "]";
        }
    }

    /// <summary>Reads the criteria text: Or/And/Not, comparisons, [properties], 'strings', #dates#, numbers,
    /// ?-parameters, Is Null, In (...) and the functions Contains/StartsWith/EndsWith/IsNullOrEmpty/Upper/Lower/Len/Trim.</summary>
    internal class CriteriaParser
    {
        private readonly string text;
        private readonly object[] parameters;
        private int pos, paramIndex;

        public CriteriaParser(string text, object[] parameters)
        {
            this.text = text;
            this.parameters = parameters ?? new object[0];
        }

        public CriteriaOperator ParseAll()
        {
            var result = ParseOr();
            SkipSpaces();
            if (pos < text.Length)
                throw new FormatException("Unexpected text in criteria at " + pos + ": " + text);
            return result;
        }

        private CriteriaOperator ParseOr()
        {
            var left = ParseAnd();
            var list = new List<CriteriaOperator> { left };
            while (TakeWord("or") || Take("||"))
                list.Add(ParseAnd());
            return list.Count == 1 ? left : new GroupOperator(GroupOperatorType.Or, list);
        }

        private CriteriaOperator ParseAnd()
        {
            var left = ParseNot();
            var list = new List<CriteriaOperator> { left };
            while (TakeWord("and") || Take("&&"))
                list.Add(ParseNot());
            return list.Count == 1 ? left : new GroupOperator(GroupOperatorType.And, list);
        }

        private CriteriaOperator ParseNot()
        {
            if (TakeWord("not") || Take("!"))
                return new UnaryOperator(UnaryOperatorType.Not, ParseNot());
            return ParseComparison();
        }

        private CriteriaOperator ParseComparison()
        {
            var left = ParseOperand();
            SkipSpaces();
            if (TakeWord("is"))
            {
                bool not = TakeWord("not");
                if (!TakeWord("null"))
                    throw new FormatException("Null expected in criteria: " + text);
                var isNull = new UnaryOperator(UnaryOperatorType.IsNull, left);
                return not ? (CriteriaOperator)new UnaryOperator(UnaryOperatorType.Not, isNull) : isNull;
            }
            if (TakeWord("in"))
            {
                Expect("(");
                var values = new List<object>();
                do
                {
                    values.Add(ParseOperand().Evaluate(null));
                }
                while (Take(","));
                Expect(")");
                return new InOperator(((OperandProperty)left).PropertyName, values);
            }
            if (TakeWord("like"))
                return new BinaryOperator(left, ParseOperand(), BinaryOperatorType.Like);
            string[] ops = { ">=", "<=", "<>", "!=", "==", "=", ">", "<" };
            foreach (var op in ops)
            {
                if (Take(op))
                {
                    var right = ParseOperand();
                    switch (op)
                    {
                        case ">=": return new BinaryOperator(left, right, BinaryOperatorType.GreaterOrEqual);
                        case "<=": return new BinaryOperator(left, right, BinaryOperatorType.LessOrEqual);
                        case "<>":
                        case "!=": return new BinaryOperator(left, right, BinaryOperatorType.NotEqual);
                        case ">": return new BinaryOperator(left, right, BinaryOperatorType.Greater);
                        case "<": return new BinaryOperator(left, right, BinaryOperatorType.Less);
                        default: return new BinaryOperator(left, right, BinaryOperatorType.Equal);
                    }
                }
            }
            return left;
        }

        private CriteriaOperator ParseOperand()
        {
            SkipSpaces();
            if (pos >= text.Length)
                throw new FormatException("Operand expected in criteria: " + text);
            char c = text[pos];
            if (c == '(')
            {
                pos++;
                var inner = ParseOr();
                Expect(")");
                return inner;
            }
            if (c == '[')
            {
                int end = text.IndexOf(']', pos);
                var name = text.Substring(pos + 1, end - pos - 1);
                pos = end + 1;
                return new OperandProperty(name);
            }
            if (c == '\'')
            {
                var sb = new StringBuilder();
                pos++;
                while (pos < text.Length)
                {
                    if (text[pos] == '\'')
                    {
                        if (pos + 1 < text.Length && text[pos + 1] == '\'')
                        {
                            sb.Append('\'');
                            pos += 2;
                            continue;
                        }
                        pos++;
                        break;
                    }
                    sb.Append(text[pos++]);
                }
                return new OperandValue(sb.ToString());
            }
            if (c == '#')
            {
                int end = text.IndexOf('#', pos + 1);
                var s = text.Substring(pos + 1, end - pos - 1);
                pos = end + 1;
                return new OperandValue(DateTime.Parse(s, CultureInfo.InvariantCulture));
            }
            if (c == '?')
            {
                pos++;
                return new OperandValue(paramIndex < parameters.Length ? parameters[paramIndex++] : null);
            }
            if (c == '-' || char.IsDigit(c))
            {
                int start = pos;
                pos++;
                while (pos < text.Length && (char.IsDigit(text[pos]) || text[pos] == '.'))
                    pos++;
                var s = text.Substring(start, pos - start);
                if (pos < text.Length && char.ToLowerInvariant(text[pos]) == 'm')
                    pos++;
                if (s.Contains("."))
                    return new OperandValue(decimal.Parse(s, CultureInfo.InvariantCulture));
                long l = long.Parse(s, CultureInfo.InvariantCulture);
                return new OperandValue(l >= int.MinValue && l <= int.MaxValue ? (object)(int)l : l);
            }
            if (char.IsLetter(c))
            {
                int start = pos;
                while (pos < text.Length && (char.IsLetterOrDigit(text[pos]) || text[pos] == '_' || text[pos] == '.'))
                    pos++;
                var word = text.Substring(start, pos - start);
                if (word.Equals("true", StringComparison.OrdinalIgnoreCase))
                    return new OperandValue(true);
                if (word.Equals("false", StringComparison.OrdinalIgnoreCase))
                    return new OperandValue(false);
                if (word.Equals("null", StringComparison.OrdinalIgnoreCase))
                    return new OperandValue(null);
                SkipSpaces();
                if (pos < text.Length && text[pos] == '(' && Enum.TryParse(word, true, out FunctionOperatorType fn))
                {
                    pos++;
                    var args = new List<CriteriaOperator>();
                    if (!Take(")"))
                    {
                        do
                        {
                            args.Add(ParseOr());
                        }
                        while (Take(","));
                        Expect(")");
                    }
                    return new FunctionOperator(fn, args);
                }
                return new OperandProperty(word);
            }
            throw new FormatException("Unexpected character in criteria at " + pos + ": " + text);
        }

        private void SkipSpaces()
        {
            while (pos < text.Length && char.IsWhiteSpace(text[pos]))
                pos++;
        }

        private bool Take(string token)
        {
            SkipSpaces();
            if (string.CompareOrdinal(text, pos, token, 0, token.Length) == 0)
            {
                pos += token.Length;
                return true;
            }
            return false;
        }

        private bool TakeWord(string word)
        {
            SkipSpaces();
            if (pos + word.Length <= text.Length && string.Compare(text, pos, word, 0, word.Length, StringComparison.OrdinalIgnoreCase) == 0
                && (pos + word.Length == text.Length || !char.IsLetterOrDigit(text[pos + word.Length])))
            {
                pos += word.Length;
                return true;
            }
            return false;
        }

        private void Expect(string token)
        {
            if (!Take(token))
                throw new FormatException("'" + token + "' expected in criteria: " + text);
        }
    }
}
