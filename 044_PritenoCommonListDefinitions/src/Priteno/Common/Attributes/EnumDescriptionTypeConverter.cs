using System;
using Priteno.Base.Abstractions.Resources;

namespace Priteno.Common.Attributes
{
    /// <summary>
    /// Type converter of an enum shown as a pick list of its named values.
    /// </summary>
    internal class EnumDescriptionTypeConverter<TEnum> : EnumToListGenerator<TEnum> where TEnum : struct, IComparable, IFormattable, IConvertible
    {
    }
}
