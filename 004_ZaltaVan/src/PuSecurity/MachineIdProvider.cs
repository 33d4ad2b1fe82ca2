using System;
using System.Security.Cryptography;
using System.Text;
using Microsoft.Win32;

namespace PuSecurity
{
    /// <summary>
    /// Identifies this computer: the hash of Windows' machine GUID (the machine name where there is none).
    /// </summary>
    public static class MachineIdProvider
    {
        public static string GetHashedMachineGuid()
        {
            var machineGuid = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Cryptography", "MachineGuid", null) as string
                              ?? Environment.MachineName;

            using var sha256 = SHA256.Create();
            var hash = sha256.ComputeHash(Encoding.UTF8.GetBytes(machineGuid));
            return BitConverter.ToString(hash).Replace("-", string.Empty);
        }
    }
}
