using Meltalix.DB.Extensions;
using Meltalix.DB.Model;
using NHibernate;
using NHibernate.Linq;
using System.Collections.Generic;
using System.Linq;

namespace Meltalix.DB
{
    public static class UserExtension
    {
        public static List<Users> LoadUsers(ISession session)
        {
            return session.Query<Users>().ToList();
        }

        /// <summary>
        /// Every user wrapped with a display name, for lists of users.
        /// </summary>
        public static List<UserExt> LoadUsersExt(ISession session)
        {
            return LoadUsers(session).Select(u => new UserExt { User = u }).ToList();
        }
    }
}
