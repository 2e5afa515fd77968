using System.Collections.Generic;

namespace AppResources
{
    /// <summary>
    /// The table of the program's hidden strings. The real table is not part of this source, and
    /// nothing here decodes it: every lookup hands back a placeholder that names the number it
    /// was asked for. The yes/no guards only steer control flow; each answers the way its call
    /// site shows the real work runs (the numbers below are the call sites where the work runs
    /// when the guard answers no).
    /// </summary>
    public static partial class StringTable
    {
        private static readonly HashSet<long> WorkRunsOnNo = new HashSet<long>
        {
            448, 452, 456, 472, 532, 600, 624, 628, 640, 644, 656, 664, 672, 676, 724, 732, 736, 792, 812,
            3412, 3876, 8924, 8928, 8944, 8948, 8956, 8968, 9036, 9040, 9044, 9048, 9052, 9104, 9116,
            9120, 9124, 9132, 9136, 9152, 9168, 9216, 9220, 9224, 13596, 13612, 13616, 13620, 14844,
            14952, 14960, 14964, 14972, 14980, 14992, 15228, 15236, 15244, 15252, 15268, 15288, 15296,
            15300, 15308, 15328, 15332, 15336, 15508, 15520, 15524
        };

        /// <summary>The placeholder for hidden string number <paramref name="id"/>.</summary>
        public static string GetString(long id) { return "[" + id + "]"; }
        public static string Get(long id) { return GetString(id); }
        public static string GetText(long id) { return GetString(id); }
        public static string zGovT11BYak(long id) { return GetString(id); }

        private static bool Guard(long id) { return !WorkRunsOnNo.Contains(id); }
        public static bool T0JvTHAdiZy(long id) { return Guard(id); }
        public static bool GetFlag(long id) { return Guard(id); }
        public static bool CheckFlag(long id) { return Guard(id); }
        public static bool IsSet(long id) { return Guard(id); }
        public static bool IsFlagSet(long id) { return Guard(id); }
        public static bool Check(long id) { return Guard(id); }
        public static bool IsEnabled(long id) { return Guard(id); }
        public static bool IsDisabled(long id) { return Guard(id); }
        public static bool GetBoolean(long id) { return Guard(id); }
        public static bool GetBool(long id) { return Guard(id); }

        /// <summary>The licence code's hash: MD5 (16 bytes; the fingerprint reads bytes 0 to 15).</summary>
        public static byte[] HashBytes(byte[] data)
        {
            using (System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create()) { return md5.ComputeHash(data); }
        }

        /// <summary>
        /// The licence code's cipher: AES (Rijndael with 128-bit blocks), which takes the 32-byte keys
        /// and 16-byte IVs the callers pass; the callers set the mode and hand in key and IV.
        /// </summary>
        public static System.Security.Cryptography.SymmetricAlgorithm CreateCipher()
        {
            return new System.Security.Cryptography.RijndaelManaged();
        }
    }
}
