/*
 * Holds private constants naming a registry subkey path and four value names beneath it.
 */
using System.ServiceProcess;
using System.IO.Pipes;
using System.Security.Principal;
using System.Security.Cryptography;
using System.Security;
using System.Security.AccessControl;
using System.Diagnostics.Eventing;
using Microsoft.Win32;
using System.Security.Cryptography.X509Certificates;


namespace PrivilegedHelper
{
    public class PrivilegedHelper
    {
        /// <summary>
        /// Backslashes are escaped, so the path has single separators; it names no hive, which a
        /// caller must choose.
        /// </summary>
        const string helperkey = "Software\\tallera.net\\Tick Data Suite";
        const string forcemachinechange = "ForceMachineChange";
        const string licensekey = "LicenseKey";
        const string betachannel = "BetaChannel";
        const string usedriver = "UseDriver";
    }
}
