/*
 * A StringConverter for an enum type. It caches the enum's members in a dictionary sorted by name
 * and offers them as an exclusive list of standard values. It maps a name back to its member,
 * falling back to default(TEnum). LoadValues runs in the constructor and again before each
 * conversion or listing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Priteno.Base.Abstractions.Resources
{
    internal class EnumToListGenerator<TEnum> : StringConverter where TEnum : struct, IComparable, IFormattable, IConvertible
    {
        /// <summary>
        /// Keys are the members' ToString names; the dictionary is created lazily by LoadValues.
        /// </summary>
        private IDictionary<string, TEnum> values;

        private readonly Type enumType;

        public EnumToListGenerator()
        {
            enumType = typeof(TEnum);
            LoadValues();
        }

        protected bool IsEnumType => enumType.IsEnum;

        protected TEnum DefaultValue => default(TEnum);

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, System.Globalization.CultureInfo culture, object value)
        {
            LoadValues();
            if (value is string text)
            {
                // A name not found in the dictionary, or a non-string value, yields
                // default(TEnum), the zero value, instead of an exception.
                return values.TryGetValue(text, out TEnum result) ? result : DefaultValue;
            }
            return DefaultValue;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            LoadValues();
            return new StandardValuesCollection((ICollection)values.Values);
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool IsValid(ITypeDescriptorContext context, object value)
        {
            // Enum.IsDefined accepts either a member name or a value of the enum's underlying
            // type.
            return System.Enum.IsDefined(enumType, value);
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        /// <summary>
        /// Does nothing when TEnum is not an enum. Entries are assigned by key, so repeat calls
        /// neither duplicate nor remove entries.
        /// </summary>
        private void LoadValues()
        {
            if (IsEnumType)
            {
                if (values == null)
                {
                    values = new SortedDictionary<string, TEnum>();
                }
                foreach (TEnum item in System.Enum.GetValues(typeof(TEnum)))
                {
                    values[item.ToString()] = item;
                }
            }
        }
    }
}
