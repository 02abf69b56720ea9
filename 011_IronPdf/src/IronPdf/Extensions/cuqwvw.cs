using System;

namespace IronPdf.Extensions {
    /// <summary>
    /// Defines a license key.
    /// </summary>
    internal sealed class cuqwvw {
        /// <summary>
        /// Provides private storage for <see cref="jelaof"/>.
        /// </summary>
        private byte[] keyBytes;

        /// <summary>
        /// Provides private storage for <see cref="jelaog"/>.
        /// </summary>
        private cuqwvv keyMode;

        /// <summary>
        /// Gets or sets the key's bytes.
        /// </summary>
        public byte[] jelaof {
            get {
                return keyBytes;
            }
            set {
                keyBytes = value;
            }
        }

        /// <summary>
        /// Gets or sets the key mode.
        /// </summary>
        public cuqwvv jelaog {
            get {
                return keyMode;
            }
            set {
                keyMode = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="cuqwvw"/> class.
        /// </summary>
        public cuqwvw() {
            jelaog = (cuqwvv)curcik.emplcv(36);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="cuqwvw"/> class.
        /// </summary>
        /// <param name="mode">The key mode.</param>
        public cuqwvw(cuqwvv mode) {
            jelaog = mode;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="cuqwvw"/> class.
        /// </summary>
        /// <param name="mode">The key mode.</param>
        /// <param name="bytes">The key's bytes.</param>
        public cuqwvw(cuqwvv mode, byte[] bytes) {
            jelaog = mode;
            jelaof = bytes;
        }

        /// <summary>
        /// Returns a string representing this instance.
        /// </summary>
        /// <param name="groupCount">The grouping value passed to the key formatter.</param>
        /// <returns>A string representing this license key.</returns>
        public string mrypid(int groupCount = 5) {
            return cuqwui.fkulvo(FormatKey(jelaog, jelaof), groupCount);
        }

        /// <summary>
        /// Validates a key.
        /// </summary>
        /// <param name="key">The key to be verified.</param>
        /// <returns><see langword="true"/> if the key is valid; otherwise <see langword="false"/>.</returns>
        /// <exception cref="System.ArgumentNullException"><paramref name="key"/> is <see langword="null"/>.</exception>
        /// <exception cref="System.ArgumentException">
        /// The key is empty.
        /// </exception>
        public static bool mrypie(string key) {
            if (key == null) {
                throw new ArgumentNullException(nameof(key));
            }

            if (key.Length == 0) {
                throw new ArgumentException(nameof(key));
            }

            cuqwrl validator = ResolveValidator();

            cuqwvv mode = (cuqwvv)cuqwui.fkulvl(key);
            byte[] payload = cuqwui.fkulvm(key);
            byte[] expected = cuqwui.fkulvp(validator, mode, payload);

            return cuqwui.fkulvn(key, expected, payload);
        }

        /// <summary>
        /// Builds the string form of a key.
        /// </summary>
        /// <param name="mode">The key mode.</param>
        /// <param name="bytes">The key's bytes.</param>
        /// <returns>A string representing the key.</returns>
        private string FormatKey(cuqwvv mode, byte[] bytes) {
            byte[] obfuscatedKey = cuqwui.fkulvp(ResolveValidator(), mode, bytes);

            return cuqwui.fkulvk((int)mode, obfuscatedKey, bytes);
        }

        /// <summary>
        /// Resolves the validator through <see cref="cuqwrp.lloiwb"/>.
        /// </summary>
        /// <returns>The <see cref="cuqwrl"/>.</returns>
        /// <exception cref="InvalidOperationException">
        /// Resolving fails.
        /// </exception>
        private static cuqwrl ResolveValidator() {
            cuqwrl validator = (cuqwrl)cuqwrp.lloiwb.ycblbn(typeof(cuqwrl));

            if (validator == null) {
                throw new InvalidOperationException("No validation implementation found.");
            }

            return validator;
        }
    }
}
