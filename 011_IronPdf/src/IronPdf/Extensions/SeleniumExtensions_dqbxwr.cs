/*
 * Three independent helpers with no shared state. KeyValueEntry splits one line of text at a
 * separator into a name and a value. BlockCipherHelper runs a padded block cipher over bytes, with
 * UTF-8 strings and either Base64 or a caller-supplied text encoder on each side. DeepCloner
 * copies an object graph recursively through reflection.
 */
using System;
using System.Reflection;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class KeyValueEntry
    {
        private string name;

        private cuqwwi value;

        /// <summary>
        /// Both setters clear this, so text built from an earlier name or value is never kept after
        /// a change.
        /// </summary>
        private string cachedText;

        public string Name
        {
            set
            {
                name = value;
                cachedText = null;
            }
        }

        public cuqwwi Value
        {
            get
            {
                return value;
            }
            set
            {
                this.value = value;
                cachedText = null;
            }
        }

        internal KeyValueEntry()
        {
        }

        /// <summary>
        /// Null input throws ArgumentNullException, empty input throws ArgumentException, and input
        /// without the separator character also throws ArgumentException. Only the first separator
        /// splits the text, so later ones stay in the value part. The name is trimmed, but the
        /// value text is passed untrimmed to cuqwwi.vatcou.
        /// </summary>
        public static KeyValueEntry Parse(string text)
        {
            if ((text == null ? curcik.emplcv(0) : curcik.emplcv(1)) == 0)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 60902), curcik.emplcv(911)));
            }
            if ((text.Length == 0 ? curcik.emplcv(0) : curcik.emplcv(1)) == 0)
            {
                throw new ArgumentException(cuqxfn.chvyre(curcin.empldf("", 59242), curcik.emplcv(912)));
            }
            KeyValueEntry result = new KeyValueEntry();
            // IndexOf returns the first occurrence, or -1 when the separator is absent; the check
            // below relies on that -1.
            int num = text.IndexOf((char)curcik.emplcv(77));
            if (num == -1)
            {
                throw new ArgumentException(cuqxfn.chvyre(curcin.empldf("", 60195), curcik.emplcv(899)));
            }
            result.Name = text.Substring(curcik.emplcv(0), num).Trim();
            result.Value = cuqwwi.vatcou(text.Substring(num + curcik.emplcv(1)));
            return result;
        }
    }

    /// <summary>
    /// The engine and padding are created once per helper. Each call builds a fresh cuqxar around
    /// them, so the cipher field only ever holds the instance from the latest call.
    /// </summary>
    internal sealed class BlockCipherHelper
    {
        private readonly Encoding encoding;

        private readonly cuqwzi engine;

        private cuqxar cipher;

        private cuqxaq padding;

        public BlockCipherHelper()
        {
            engine = new cuqxav();
            padding = new cuqxas();
            encoding = Encoding.UTF8;
        }

        public string EncryptToBase64(string plainText, byte[] key)
        {
            return Convert.ToBase64String(Process(curcik.emplcv(1) != 0, encoding.GetBytes(plainText), key));
        }

        /// <summary>
        /// The same textEncoder must be passed to DecryptFromText, which reverses this with vtvjai
        /// before decrypting.
        /// </summary>
        public string EncryptToText(string plainText, byte[] key, cuqwvp textEncoder)
        {
            byte[] bytes = encoding.GetBytes(plainText);
            byte[] array = Process(curcik.emplcv(1) != 0, bytes, key);
            return textEncoder.vtvjaj(array);
        }

        public byte[] Encrypt(byte[] data, byte[] key)
        {
            return Process(curcik.emplcv(1) != 0, data, key);
        }

        public string DecryptFromBase64(string cipherText, byte[] key)
        {
            byte[] array = Process(curcik.emplcv(0) != 0, Convert.FromBase64String(cipherText), key);
            // The whole decrypted array is decoded as UTF-8, so text encrypted by EncryptToBase64
            // round-trips to the original string.
            return encoding.GetString(array, curcik.emplcv(0), array.Length);
        }

        public string DecryptFromText(string cipherText, byte[] key, cuqwvp textEncoder)
        {
            byte[] bytes = textEncoder.vtvjai(cipherText);
            byte[] array = Process(curcik.emplcv(0) != 0, bytes, key);
            return encoding.GetString(array, curcik.emplcv(0), array.Length);
        }

        public byte[] Decrypt(byte[] data, byte[] key)
        {
            return Process(curcik.emplcv(0) != 0, data, key);
        }

        /// <summary>
        /// The cipher is initialised with the direction and the key wrapped in cuqxag, then the
        /// whole input is processed in one call. A cuqwzf failure becomes an
        /// InvalidOperationException that carries only its message; any other exception passes
        /// through unchanged.
        /// </summary>
        private byte[] Process(bool forEncryption, byte[] input, byte[] key)
        {
            byte[] result = default(byte[]);
            try
            {
                cipher = ((padding != null) ? new cuqxar(engine, padding) : new cuqxar(engine));
                cipher.rvpckd(forEncryption, new cuqxag(key));
                result = cipher.rvpcki(input);
            }
            catch (cuqwzf ex)
            {
                throw new InvalidOperationException(ex.Message);
            }
            return result;
        }
    }

    internal static class DeepCloner
    {
        /// <summary>
        /// A null argument throws here, while nulls found deeper in the graph are cloned as null.
        /// </summary>
        public static b Clone<b>(b source)
        {
            if ((object)source == null)
            {
                throw new ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 63605), curcik.emplcv(913)));
            }
            return (b)CloneObject(source);
        }

        private static object CloneObject(object source)
        {
            if (source == null)
            {
                return null;
            }
            Type type = source.GetType();
            // Primitives, enums and strings are returned as the same instance rather than copied.
            if (type.IsPrimitive || type.IsEnum || type == typeof(string))
            {
                return source;
            }
            if (type.IsArray)
            {
                // The element type is resolved by removing a fixed substring from the array type's
                // full name and looking the result up with Type.GetType. Each element is then
                // cloned recursively into a new array of the same length.
                Type elementType = Type.GetType(type.FullName.Replace(cuqxfn.chvyre(curcin.empldf("", 59173), curcik.emplcv(914)), string.Empty));
                Array sourceArray = source as Array;
                Array copy = Array.CreateInstance(elementType, sourceArray.Length);
                int index = curcik.emplcv(0);
                while (index < sourceArray.Length)
                {
                    copy.SetValue(CloneObject(sourceArray.GetValue(index)), index);
                    index += curcik.emplcv(1);
                }
                return copy;
            }
            // Any other kind of type is shared with the source rather than copied.
            if (!type.IsClass && !type.IsValueType)
            {
                return source;
            }
            // Activator.CreateInstance(Type) needs a public parameterless constructor for classes.
            // Fields whose source value is null are skipped, so they keep whatever value that
            // constructor set.
            object result = Activator.CreateInstance(source.GetType());
            FieldInfo[] fields = type.GetFields((BindingFlags)curcik.emplcv(106));
            for (int i = curcik.emplcv(0); i < fields.Length; i += curcik.emplcv(1))
            {
                FieldInfo field = fields[i];
                object fieldValue = field.GetValue(source);
                if (fieldValue != null)
                {
                    field.SetValue(result, CloneObject(fieldValue));
                }
            }
            return result;
        }
    }
}
