// Stand-in for the string-protection runtime the program's hidden strings were encoded for.
// By the project's rules it decodes nothing: every call throws NotSupportedException.
using System;

namespace SG9KiyIbtdgGDf12qr
{
    public static class z2jc63fLkugS1X8Q9N
    {
        public static string tE1kD1vbB(int id)
        {
            throw new NotSupportedException("hidden string " + id + " is not decoded");
        }
    }
}
