using Common.Enums;
using Meltalix.DB.Model;
using NHibernate;
using NHibernate.Linq;
using System.Linq;

namespace Meltalix.DB
{
    /// <summary>
    /// Settings of one user (UserConfig), typed as in ConfiguractionWrapper.
    /// </summary>
    public static class UserConfigWrapper
    {
        public static T GetUserConfigValue<T>(ISession session, UserConfigKey key, Users user, T defaultValue = default(T))
        {
            var text = session.Query<UserConfig>().Where(c => c.User.ID == user.ID && c.Klucz == key).OrderBy(c => c.ID).Select(c => c.Wartosc).FirstOrDefault();
            return ConfiguractionWrapper.ToValue(text, defaultValue);
        }

        /// <summary>
        /// Saves in a session of its own, so the caller's session is left as it is.
        /// </summary>
        public static void SaveConfigValue(UserConfigKey key, Users user, object value)
        {
            using (var session = DbCore.GetCurrentSession())
            using (var tx = session.BeginTransaction())
            {
                var row = session.Query<UserConfig>().Where(c => c.User.ID == user.ID && c.Klucz == key).OrderBy(c => c.ID).FirstOrDefault()
                    ?? new UserConfig { User = session.Load<Users>(user.ID), Klucz = key };
                row.Wartosc = ConfiguractionWrapper.ToText(value);
                session.SaveOrUpdate(row);
                tx.Commit();
            }
        }
    }
}
