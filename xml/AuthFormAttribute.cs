using System;

namespace xml
{
    /// <summary>
    /// Marks a screen that opens only for users holding its permission (a ControlID of the user's tb_Function
    /// rows); without a permission key the screen only needs a signed-in user.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class AuthFormAttribute : Attribute
    {
        public AuthFormAttribute()
        {
        }

        public AuthFormAttribute(string permission)
        {
            Permission = permission;
        }

        public string Permission { get; set; }

        public bool Authorization()
        {
            if (string.IsNullOrWhiteSpace(Permission))
                return CurrentSession.uid > 0;
            return CurrentSession.HasPermission(Permission);
        }
    }
}
