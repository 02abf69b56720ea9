/*
 * Encrypts a document read through seyudh, writes the result to a stream, and reads permission
 * flags back out of an int. Each of the six Encrypt overloads builds a seyudu over the reader and
 * output, calls one of three setup methods chosen by the shape of its parameters, optionally
 * assigns an info table, and then calls grbovy. The permission methods all test the same eight
 * masks from seyvvw.vgnykc, and each mask passes only when every one of its bits is set.
 */
using System.Collections;
using System.IO;
using System.Text;
namespace IronPdf.Extensions {
    internal static class PdfEncryptor {
        /// <summary>
        /// Byte-array passwords with a bool flag go through grbowm. grbown and grbowo below take
        /// string passwords, led by a bool or an int instead.
        /// </summary>
        public static void Encrypt(seyudh reader, Stream output, byte[] userPassword, byte[] ownerPassword, int permissions, bool strength128Bits) {
            seyudu stamper = new seyudu(reader, output);
            stamper.grbowm(userPassword, ownerPassword, permissions, strength128Bits);
            stamper.grbovy();
        }
        public static void Encrypt(seyudh reader, Stream output, bool strength, string userPassword, string ownerPassword, int permissions) {
            seyudu stamper = new seyudu(reader, output);
            stamper.grbown(strength, userPassword, ownerPassword, permissions);
            stamper.grbovy();
        }
        public static void Encrypt(seyudh reader, Stream output, int type, string userPassword, string ownerPassword, int permissions) {
            seyudu stamper = new seyudu(reader, output);
            stamper.grbowo(type, userPassword, ownerPassword, permissions);
            stamper.grbovy();
        }
        public static void Encrypt(seyudh reader, Stream output, byte[] userPassword, byte[] ownerPassword, int permissions, bool strength128Bits, Hashtable newInfo) {
            seyudu stamper = new seyudu(reader, output);
            stamper.grbowm(userPassword, ownerPassword, permissions, strength128Bits);
            // The setup call runs first and krdggp is assigned only after it, before grbovy. Apart
            // from that, the three newInfo overloads match the three without it.
            stamper.krdggp = newInfo;
            stamper.grbovy();
        }
        public static void Encrypt(seyudh reader, Stream output, bool strength, string userPassword, string ownerPassword, int permissions, Hashtable newInfo) {
            seyudu stamper = new seyudu(reader, output);
            stamper.grbown(strength, userPassword, ownerPassword, permissions);
            stamper.krdggp = newInfo;
            stamper.grbovy();
        }
        public static void Encrypt(seyudh reader, Stream output, int type, string userPassword, string ownerPassword, int permissions, Hashtable newInfo) {
            seyudu stamper = new seyudu(reader, output);
            stamper.grbowo(type, userPassword, ownerPassword, permissions);
            stamper.krdggp = newInfo;
            stamper.grbovy();
        }
        /// <summary>
        /// Starts the buffer with one looked-up string and appends one more for each mask that is
        /// fully present, in the order tested. These eight masks are the ones the Is...Allowed
        /// methods below test, so the text and those predicates agree. When no mask matches, only
        /// the starting string is returned.
        /// </summary>
        public static string GetPermissionsVerbose(int permissions) {
            StringBuilder buffer = new StringBuilder(seyvvz.vgnykm("", 63451));
            // A mask with several bits passes only if all of them are set: for a mask of 6 and
            // permissions of 4, 6 & 4 gives 4, not 6, so nothing is appended.
            if ((seyvvw.vgnykc(2590) & permissions) == seyvvw.vgnykc(2590)) {
                buffer.Append(seyvvz.vgnykm("", 63738));
            }
            if ((seyvvw.vgnykc(8) & permissions) == seyvvw.vgnykc(8)) {
                buffer.Append(seyvvz.vgnykm("", 62910));
            }
            if ((seyvvw.vgnykc(37) & permissions) == seyvvw.vgnykc(37)) {
                buffer.Append(seyvvz.vgnykm("", 60159));
            }
            if ((seyvvw.vgnykc(38) & permissions) == seyvvw.vgnykc(38)) {
                buffer.Append(seyvvz.vgnykm("", 61978));
            }
            if ((seyvvw.vgnykc(19) & permissions) == seyvvw.vgnykc(19)) {
                buffer.Append(seyvvz.vgnykm("", 59691));
            }
            if ((seyvvw.vgnykc(319) & permissions) == seyvvw.vgnykc(319)) {
                buffer.Append(seyvvz.vgnykm("", 59370));
            }
            if ((seyvvw.vgnykc(52) & permissions) == seyvvw.vgnykc(52)) {
                buffer.Append(seyvvz.vgnykm("", 58090));
            }
            if ((seyvvw.vgnykc(2) & permissions) == seyvvw.vgnykc(2)) {
                buffer.Append(seyvvz.vgnykm("", 62353));
            }
            return buffer.ToString();
        }
        /// <summary>
        /// Uses the same all-bits test as GetPermissionsVerbose, here with the mask from argument
        /// 52.
        /// </summary>
        public static bool IsAssemblyAllowed(int permissions) {
            return (seyvvw.vgnykc(52) & permissions) == seyvvw.vgnykc(52);
        }
        public static bool IsCopyAllowed(int permissions) {
            return (seyvvw.vgnykc(37) & permissions) == seyvvw.vgnykc(37);
        }
        public static bool IsDegradedPrintingAllowed(int permissions) {
            return (seyvvw.vgnykc(2) & permissions) == seyvvw.vgnykc(2);
        }
        public static bool IsFillInAllowed(int permissions) {
            return (seyvvw.vgnykc(19) & permissions) == seyvvw.vgnykc(19);
        }
        public static bool IsModifyAnnotationsAllowed(int permissions) {
            return (seyvvw.vgnykc(38) & permissions) == seyvvw.vgnykc(38);
        }
        public static bool IsModifyContentsAllowed(int permissions) {
            return (seyvvw.vgnykc(8) & permissions) == seyvvw.vgnykc(8);
        }
        public static bool IsPrintingAllowed(int permissions) {
            return (seyvvw.vgnykc(2590) & permissions) == seyvvw.vgnykc(2590);
        }
        public static bool IsScreenReadersAllowed(int permissions) {
            return (seyvvw.vgnykc(319) & permissions) == seyvvw.vgnykc(319);
        }
    }
}
