/*
 * Extension methods that protect a string with a password or a key, given as text or as bytes, and
 * optionally with an esypww profile. Each overload rejects a null secret, turns text into UTF-8
 * bytes, and passes the bytes through HashBytes. It then hands the content and the hashed bytes to
 * one shared esypxc. Passwords go to fwmxhv or fwmxhw, and keys go to fwmxhy or fwmxhz. The
 * byte-array overloads skip only the UTF-8 step, so a string secret and its UTF-8 bytes give the
 * same input to the protector.
 */
namespace IronPdf.Extensions
{
    using System;

    internal static class ProtectionExtensions
    {
        public static string ProtectWithPassword(this string content, string password)
        {
            if (password == null)
            {
                throw new ArgumentNullException(nameof(password));
            }

            // "pw" becomes the two bytes 0x70 0x77 before hashing. Characters outside ASCII take
            // more than one byte each.
            var passwordBytes = HashBytes(System.Text.Encoding.UTF8.GetBytes(password));
            return protector.fwmxhv(content, passwordBytes);
        }

        public static string ProtectWithPassword(this string content, string password, esypww profile)
        {
            if (password == null)
            {
                throw new ArgumentNullException(nameof(password));
            }

            var passwordBytes = HashBytes(System.Text.Encoding.UTF8.GetBytes(password));
            return protector.fwmxhw(content, passwordBytes, profile);
        }

        public static string ProtectWithKey(this string content, string key)
        {
            if (key == null)
            {
                throw new ArgumentNullException(nameof(key));
            }

            var keyBytes = HashBytes(System.Text.Encoding.UTF8.GetBytes(key));
            return protector.fwmxhy(content, keyBytes);
        }

        public static string ProtectWithKey(this string content, string key, esypww profile)
        {
            if (key == null)
            {
                throw new ArgumentNullException(nameof(key));
            }

            var keyBytes = HashBytes(System.Text.Encoding.UTF8.GetBytes(key));
            return protector.fwmxhz(content, keyBytes, profile);
        }

        public static string ProtectWithPassword(this string content, byte[] password)
        {
            if (password == null)
            {
                throw new ArgumentNullException(nameof(password));
            }

            var passwordBytes = HashBytes(password);
            return protector.fwmxhv(content, passwordBytes);
        }

        public static string ProtectWithKey(this string content, byte[] key)
        {
            if (key == null)
            {
                throw new ArgumentNullException(nameof(key));
            }

            var keyBytes = HashBytes(key);
            return protector.fwmxhy(content, keyBytes);
        }

        /// <summary>
        /// All of data, from offset 0 to its full length, is fed to a new esypwy built with 0, and
        /// its qdsocu is returned. A new hasher is made on each call, so no hasher is shared
        /// between calls. Callers check for null first, because a null array would fail at
        /// data.Length.
        /// </summary>
        internal static byte[] HashBytes(byte[] data)
        {
            var hasher = new esypwy(0);
            hasher.uanifs(data, 0, data.Length);
            return hasher.qdsocu;
        }

        /// <summary>
        /// Created once when the class is first used, and shared by every overload above.
        /// </summary>
        private static esypxc protector = new esypxc();
    }
}
