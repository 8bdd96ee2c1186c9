using System;

namespace Common.InsertNexo.Items
{
    /// <summary>
    /// An operator of the accounting program: Value is the name shown, Login the name to sign in with.
    /// </summary>
    public class UserFkItem
    {
        public Guid Id { get; set; }

        public string Value { get; set; } = string.Empty;

        public string Login { get; set; } = string.Empty;
    }
}
