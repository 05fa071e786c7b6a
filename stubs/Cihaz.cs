// Stand-in for the handheld terminal's device API: the device serial number is this machine's
// name. Not the vendor's code; see README.md.
using System;

namespace Bk_Mobile
{
    public static class Cihaz
    {
        public static string SeriNo()
        {
            return Environment.MachineName;
        }
    }
}
