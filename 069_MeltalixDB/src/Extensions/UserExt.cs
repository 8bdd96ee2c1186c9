/*
 * Wraps a Users entity to give a display name rebuilt on each read: empty when User is null, "X Y
 * (xy)" when ImieNazwisko is "X Y" and Name is "xy", otherwise Name alone.
 */
using Meltalix.DB.Model;

namespace Meltalix.DB.Extensions
{
    public class UserExt
    {
        public Users User { get; set; }

        public string UserName { get { return GetUserName(); } }
        private string GetUserName()
        {
            if(User == null)
                return string.Empty;

            if (!string.IsNullOrEmpty(User.ImieNazwisko))
                return $"{User.ImieNazwisko} ({User.Name})";
            else
                return User.Name;
        }
    }
}
