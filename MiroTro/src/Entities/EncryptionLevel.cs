/*
 * Encryption levels; PasswordsOnly keeps value 1 but is marked obsolete, so any use of it compiles
 * with a warning.
 */
using System;

namespace MiroTro.Entities
{
    public enum EncryptionLevel
    {
        None = 0,
        [Obsolete("Obsolete")]
        PasswordsOnly = 1,
        All = 2
    }
}
