using Common.Enums;
using Meltalix.DB.Model;
using NHibernate;
using NHibernate.Linq;
using System;
using System.Globalization;
using System.Linq;

namespace Meltalix.DB
{
    /// <summary>
    /// Typed reading and writing of the configuration table (Konfiguracja) through the caller's
    /// session. Values are kept as invariant text; a missing or empty value gives defaultValue.
    /// </summary>
    public static class ConfiguractionWrapper
    {
        public static T GetConfigValue<T>(KonfiguracjaField field, ISession session, T defaultValue = default(T))
        {
            return ToValue(GetValue(session, field.ToString()), defaultValue);
        }

        public static void SaveConfigValue(KonfiguracjaField field, object value, ISession session)
        {
            SetValue(session, field.ToString(), ToText(value));
        }

        internal static string GetValue(ISession session, string klucz)
        {
            return session.Query<Konfiguracja>().Where(k => k.Klucz == klucz).OrderBy(k => k.ID).Select(k => k.Wartosc).FirstOrDefault();
        }

        internal static void SetValue(ISession session, string klucz, string wartosc)
        {
            using (var tx = session.BeginTransaction())
            {
                var row = session.Query<Konfiguracja>().Where(k => k.Klucz == klucz).OrderBy(k => k.ID).FirstOrDefault() ?? new Konfiguracja { Klucz = klucz };
                row.Wartosc = wartosc;
                session.SaveOrUpdate(row);
                tx.Commit();
            }
        }

        internal static T ToValue<T>(string text, T defaultValue)
        {
            if (string.IsNullOrEmpty(text))
                return defaultValue;
            return (T)Convert.ChangeType(text, typeof(T), CultureInfo.InvariantCulture);
        }

        internal static string ToText(object value)
        {
            return Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
