using Microsoft.Win32;
using System;
using System.Security;
using System.Security.Permissions;

namespace CusMarke.Comm
{
    /// <summary>
    /// Used to specify a registry domain (HKEY_LOCAL_MACHINE, HKEY_CURRENT_USER, etc.)
    /// </summary>
    public enum RegDomain
    {
        /// <summary>
        /// No explicit values, so ClassesRoot is 0 and each following name is one more.
        /// </summary>
        ClassesRoot,
        CurrentUser,
        LocalMachine,
        User,
        CurrentConfig,
        DynData,
        PerformanceData,
    }

    /// <summary>
    /// Used to specify a registry value kind
    /// </summary>
    public enum RegValueKind
    {
        /// <summary>
        /// Unknown is 0, the value of an unset field.
        /// </summary>
        Unknown,
        String,
        ExpandString,
        Binary,
        DWord,
        MultiString,
        QWord,
    }
}
