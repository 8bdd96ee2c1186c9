using NHibernate.Mapping.Attributes;
using System;
using System.Linq;

namespace Meltalix.DB
{
    public static class EntityValidator
    {
        /// <summary>
        /// Checks the entity's mapped columns before a save: a not-null column without a value or a
        /// text longer than its column throws, naming the property.
        /// </summary>
        public static void ValidateEntity<T>(this T entity)
        {
            foreach (var prop in typeof(T).GetProperties())
            {
                var attr = prop.GetCustomAttributes(typeof(PropertyAttribute), true).OfType<PropertyAttribute>().FirstOrDefault();
                if (attr == null)
                    continue;
                object value = prop.GetValue(entity);
                if (attr.NotNull && value == null)
                    throw new Exception($"{typeof(T).Name}.{prop.Name}: wartość jest wymagana");
                if (attr.Length > 0 && value is string s && s.Length > attr.Length)
                    throw new Exception($"{typeof(T).Name}.{prop.Name}: tekst dłuższy niż {attr.Length} znaków");
            }
        }
    }
}
