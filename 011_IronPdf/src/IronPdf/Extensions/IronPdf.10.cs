/*
 * Holds several internal helpers. DottedName splits a string at its first dot into a trimmed base
 * part and a suffix built by vswlcz.oaceov. BlockCipherHelper runs text or bytes through a cipher
 * that it builds fresh on each call, turning text into UTF-8 bytes and ciphertext into Base64 or
 * into a string made by a supplied vswlct encoder. DeepCopier clones an object graph by reflection
 * over arrays and fields. ValueRule and SettingsRule derive from vswleh, and ValueRule resolves a
 * vswlcw from a service provider and hands its stored string to ValueChecker, deferring to the
 * base result when the check fails.
 */
using System;
using System.Reflection;
using System.Text;

namespace IronPdf.Extensions
{
    internal sealed class DottedName
    {
        private string baseName;
        private vswlcz suffix;
        /// <summary>
        /// Both setters null this, so it never holds text for parts that have since been replaced.
        /// </summary>
        private string cachedText;

        internal DottedName()
        {
        }

        /// <summary>
        /// Sets the part of the name before the first dot.
        /// </summary>
        public string BaseName
        {
            // There is no getter, so code outside the class cannot read the base part back.
            set
            {
                baseName = value;
                cachedText = null;
            }
        }

        /// <summary>
        /// Gets or sets the part of the name after the first dot.
        /// </summary>
        public vswlcz Suffix
        {
            get
            {
                return suffix;
            }

            set
            {
                suffix = value;
                cachedText = null;
            }
        }

        /// <summary>
        /// Creates a new instance of the <see cref="T:IronPdf.Extensions.DottedName" /> class from the given text.
        /// </summary>
        /// <param name="text">
        /// The text to split at its first dot.
        /// </param>
        /// <returns>
        ///  A new instance of the <see cref="T:IronPdf.Extensions.DottedName" /> class.
        /// </returns>
        /// <exception cref="T:System.ArgumentNullException"><paramref name="text" /> is null.</exception>
        /// <exception cref="T:System.ArgumentException"><paramref name="text" /> is equal to the empty string ("").-or- There was no "." character in <paramref name="text" />.</exception>
        public static DottedName Parse(string text)
        {
            if (text == null)
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("",57574), vswqqf.ymnhmm(1091)));
            if (text.Length == 0)
                throw new ArgumentException(vswlnh.clrklj(vswqqi.ymnhmw("",62023), vswqqf.ymnhmm(1092)));
            DottedName result = new DottedName();
            // Only the first dot splits, so for "a.b.c" the base is "a" and "b.c" goes to
            // vswlcz.oaceov.
            int num = text.IndexOf('.');
            if (num == -1)
                throw new ArgumentException(vswlnh.clrklj(vswqqi.ymnhmw("",58629), vswqqf.ymnhmm(1093)));
            // Only the base is trimmed: " x . y" gives base "x" and passes " y" untrimmed. ".y"
            // yields an empty base and "x." passes an empty string to oaceov, and neither case is
            // rejected.
            result.BaseName = text.Substring(0, num).Trim();
            result.Suffix = vswlcz.oaceov(text.Substring(num + 1));
            return result;
        }
    }

    internal sealed class BlockCipherHelper
    {
        private readonly Encoding encoding;
        /// <summary>
        /// Created once in the constructor and shared by every cipher that Process builds.
        /// </summary>
        private readonly vswlhc engine;
        /// <summary>
        /// Replaced on every Process call, so after a call it holds the cipher from that call.
        /// </summary>
        private vswlil cipher;
        private vswlik padding;

        public BlockCipherHelper()
        {
            this.engine = new vswlip();
            this.encoding = Encoding.UTF8;
            this.padding = new vswlim();
        }

        /// <summary>
        /// The text is encoded as UTF-8 before encryption, which DecryptFromBase64 undoes after
        /// decryption.
        /// </summary>
        public string EncryptToBase64(string text, byte[] key)
        {
            return Convert.ToBase64String(this.Process(true, this.encoding.GetBytes(text), key));
        }

        /// <summary>
        /// The ciphertext bytes are turned into text by encoder.rvhvbr; DecryptFromString reads
        /// such text back through rvhvbq on the encoder it is given.
        /// </summary>
        public string EncryptToString(string text, byte[] key, vswlct encoder)
        {
            byte[] bytes = this.encoding.GetBytes(text);
            byte[] keyBytes = key;
            return encoder.rvhvbr(this.Process(true, bytes, keyBytes));
        }

        public byte[] Encrypt(byte[] data, byte[] key)
        {
            return this.Process(true, data, key);
        }

        public string DecryptFromBase64(string text, byte[] key)
        {
            // Convert.FromBase64String runs outside Process, so malformed input raises its
            // FormatException rather than InvalidOperationException.
            byte[] numArray = this.Process(false, Convert.FromBase64String(text), key);
            return this.encoding.GetString(numArray, 0, numArray.Length);
        }

        public string DecryptFromString(string text, byte[] key, vswlct encoder)
        {
            byte[] input = encoder.rvhvbq(text);
            byte[] keyBytes = key;
            byte[] numArray = this.Process(false, input, keyBytes);
            return this.encoding.GetString(numArray, 0, numArray.Length);
        }

        public byte[] Decrypt(byte[] data, byte[] key)
        {
            return this.Process(false, data, key);
        }

        private byte[] Process(bool forEncryption, byte[] input, byte[] key)
        {
            byte[] numArray = null;
            try
            {
                // The padded form is used whenever padding is set, which the constructor always
                // does; the unpadded form is reached only if padding is null.
                this.cipher = this.padding == null ? new vswlil(this.engine) : new vswlil(this.engine, this.padding);
                // The direction flag and the key, wrapped in vswlia, are applied before any input
                // is processed.
                this.cipher.qraxdk(forEncryption, new vswlia(key));
                // The whole input goes through in a single qraxdz call.
                numArray = this.cipher.qraxdz(input);
            }
            catch (vswlgz ex)
            {
                // Only vswlgz is converted here, and only its message is carried over; any other
                // exception passes through unchanged.
                throw new InvalidOperationException(ex.Message);
            }
            return numArray;
        }
    }

    /// <summary>
    /// Creates deep copies of objects by copying their fields.
    /// </summary>
    internal static class DeepCopier
    {

        public static T DeepCopy<T>(T source)
        {
            // Only a null root is rejected; nested nulls are handled by CopyObject returning null.
            if (source == null)
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("",63461), vswqqf.ymnhmm(1094)));
            return (T)DeepCopier.CopyObject(source);
        }

        private static object CopyObject(object source)
        {
            if (source == null)
                return null;
            Type type = source.GetType();
            // Primitives, enums and strings are returned as they are instead of being copied.
            if (type.IsPrimitive || type.IsEnum || type == typeof(string))
                return source;
            if (type.IsArray)
            {
                // The element type is resolved by removing a substring from the array type's full
                // name and looking that name up with Type.GetType.
                Type elementType = Type.GetType(type.FullName.Replace(vswlnh.clrklj(vswqqi.ymnhmw("",58056), vswqqf.ymnhmm(1095)), string.Empty));
                Array array = source as Array;
                Array instance = Array.CreateInstance(elementType, array.Length);
                // Each element is copied recursively, so an array of arrays or of objects gets new
                // inner objects too.
                for (int index = 0; index < array.Length; ++index)
                    instance.SetValue(DeepCopier.CopyObject(array.GetValue(index)), index);
                return instance;
            }
            if (!type.IsClass && !type.IsValueType)
                return source;
            // Activator.CreateInstance(Type) needs a public parameterless constructor for classes;
            // for value types it yields a default instance.
            object instance1 = Activator.CreateInstance(source.GetType());
            // The binding flags come from vswqqf.ymnhmm(102), so which fields get copied depends
            // on that value.
            FieldInfo[] fields = type.GetFields((BindingFlags)vswqqf.ymnhmm(102));
            for (int index = 0; index < fields.Length; ++index)
            {
                FieldInfo fieldInfo = fields[index];
                object obj1 = fieldInfo.GetValue(source);
                // A null field is skipped, so the new instance keeps whatever value its
                // constructor gave that field.
                if (obj1 == null)
                    continue;
                object obj2 = DeepCopier.CopyObject(obj1);
                fieldInfo.SetValue(instance1, obj2);
            }
            return instance1;
        }
    }

    internal sealed class ValueChecker
    {

        private vswlcw context;

        public ValueChecker(vswlcw context)
        {
            if (context == null)
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("",59849), vswqqf.ymnhmm(1096)));
            this.context = context;
        }

        /// <summary>
        /// Returns the result of vswldc.wecmnk for the value when that call succeeds.
        /// </summary>
        public bool Check(string value)
        {
            try
            {
                return vswldc.wecmnk(value);
            }
            catch (Exception)
            {
            }
            // Any exception from wecmnk is swallowed, and the result is then computed from
            // vswqqf.ymnhmm(0).
            return vswqqf.ymnhmm(0) != 0;
        }
    }

    internal sealed class ValueRule : vswleh
    {
        private string value;
        private byte[] data;

        public override string Name
        {
            get
            {
                return vswlnh.clrklj(vswqqi.ymnhmw("",59631), vswqqf.ymnhmm(1097));
            }
        }

        public string Value
        {
            get
            {
                // The getter calls the base yadnut with the rule's Name and a property-specific
                // string before it returns the value; the setter only stores it.
                this.yadnut(Name, vswlnh.clrklj(vswqqi.ymnhmw("",57868), vswqqf.ymnhmm(1098)));
                return this.value;
            }

            set
            {
                this.value = value;
            }
        }

        public byte[] Data
        {
            get
            {
                this.yadnut(Name, vswlnh.clrklj(vswqqi.ymnhmw("",58504), vswqqf.ymnhmm(1099)));
                return this.data;
            }

            set
            {
                this.data = value;
            }
        }

        /// <summary>
        /// Requires a service provider, resolves a vswlcw through it and checks the stored Value. A
        /// passing check returns a vswleg built from vswqqf.ymnhmm(7), and any other result falls
        /// through to the base implementation.
        /// </summary>
        public override vswleg xbyjlx(vswlag services, Type type, object instance)
        {
            if (services == null)
                throw new ArgumentNullException(vswlnh.clrklj(vswqqi.ymnhmw("",60163), vswqqf.ymnhmm(1100)));
            vswlcw context = (vswlcw)services.lwwdjs(typeof(vswlcw));
            if (context == null)
                throw new InvalidOperationException(vswlnh.clrklj(vswqqi.ymnhmw("",58626), vswqqf.ymnhmm(1101)));
            // Data takes no part in this check; only the value field is passed on.
            if (new ValueChecker(context).Check(this.value))
                return (vswleg)vswqqf.ymnhmm(7);
            return base.xbyjlx(services, type, instance);
        }
    }

    /// <summary>
    /// Stores optional numbers, timeouts and text, and each getter calls yadnut with the rule's
    /// Name before it returns its field.
    /// </summary>
    internal sealed class SettingsRule : vswleh
    {
        private string text;
        private int? first;
        private int? second;
        private int? third;
        private int? fourth;
        private TimeSpan? firstTimeout;
        private TimeSpan? secondTimeout;

        public override string Name
        {
            get
            {
                return vswlnh.clrklj(vswqqi.ymnhmw("",61556), vswqqf.ymnhmm(1102));
            }
        }

        public int? First
        {
            get
            {
                this.yadnut(Name, vswlnh.clrklj(vswqqi.ymnhmw("",62271), vswqqf.ymnhmm(1103)));
                return this.first;
            }

            set
            {
                this.first = value;
            }
        }

        public int? Second
        {
            get
            {
                this.yadnut(Name, vswlnh.clrklj(vswqqi.ymnhmw("",60008), vswqqf.ymnhmm(1104)));
                return this.second;
            }

            set
            {
                this.second = value;
            }
        }

        public int? Third
        {
            get
            {
                this.yadnut(Name, vswlnh.clrklj(vswqqi.ymnhmw("",60687), vswqqf.ymnhmm(170)));
                return this.third;
            }

            set
            {
                this.third = value;
            }
        }

        /// <summary>
        /// This property has a getter only, so the class itself would have to set the fourth field.
        /// </summary>
        public int? Fourth
        {
            get
            {
                this.yadnut(Name, vswlnh.clrklj(vswqqi.ymnhmw("",61700), vswqqf.ymnhmm(1105)));
                return this.fourth;
            }
        }

        public TimeSpan? FirstTimeout
        {
            get
            {
                this.yadnut(Name, vswlnh.clrklj(vswqqi.ymnhmw("",59883), vswqqf.ymnhmm(1106)));
                return this.firstTimeout;
            }

            set
            {
                this.firstTimeout = value;
            }
        }

        public string Text
        {
            get
            {
                this.yadnut(Name, vswlnh.clrklj(vswqqi.ymnhmw("",60656), vswqqf.ymnhmm(1107)));
                return this.text;
            }

            set
            {
                this.text = value;
            }
        }

        /// <summary>
        /// This is read-only like Fourth, so only code inside the class can assign the second
        /// timeout.
        /// </summary>
        public TimeSpan? SecondTimeout
        {
            get
            {
                this.yadnut(Name, vswlnh.clrklj(vswqqi.ymnhmw("",62695), vswqqf.ymnhmm(1108)));
                return this.secondTimeout;
            }
        }
    }
}
