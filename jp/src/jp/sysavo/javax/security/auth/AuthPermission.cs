/*
 * Defines a sealed permission whose constructors pass the name, and optionally actions, straight
 * to BasicPermission.
 */
using System;

namespace jp.sysavo.javax.security.auth
{
    public sealed class AuthPermission : jp.sysavo.java.security.BasicPermission
    {
        public AuthPermission(String name) : base(name)
        {
        }

        /// <summary>
        /// Actions are forwarded unchanged, since this class adds no handling of its own.
        /// </summary>
        public AuthPermission(String name, String actions) : base(name, actions)
        {
        }
    }
}
