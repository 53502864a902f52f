/*
 * Reports whether the Windows version number is 6.1, which is Windows 7.
 */
using System;

namespace RP6Remotrol
{
    public static class OSInformation
    {
        public static bool IsWin7()
        {
            OperatingSystem os = Environment.OSVersion;
            return (os.Version.Major == 6) && (os.Version.Minor == 1);
        }
    }
}
