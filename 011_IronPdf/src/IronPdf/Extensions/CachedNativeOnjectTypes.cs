using System;
using System.Globalization;

namespace IronPdf.Extensions
{
    #region ThreadSafeObjectTypes

    /// <summary>
    /// Native string object with optional setting key, setting value, id and object version.
    /// </summary>
    internal sealed class ThreadSafeString : ofouzg, IEquatable<ThreadSafeString>
    {
        /// <summary>
        /// The constructors check none of these fields, so any of the three strings may be null.
        /// The conversion operator and Equals both accept nulls.
        /// </summary>
        readonly string _value;
        readonly string _settingKey;
        readonly string _settingValue;
        readonly uint objectID;
        readonly ushort _objectVersion;

        /// <summary>
        /// Native string object with optional setting key, setting value, id and object version.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="settingKey"></param>
        /// <param name="settingValue"></param>
        /// <param name="id"></param>
        /// <param name="objectVersion"></param>
        public ThreadSafeString(string value, string settingKey, string settingValue, uint id, ushort objectVersion) : this(value, settingKey, settingValue, id, objectVersion, 0) { }

        /// <summary>
        /// Native string object with optional setting key, setting value, id and object version.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="settingKey"></param>
        /// <param name="settingValue"></param>
        /// <param name="id"></param>
        /// <param name="objectVersion"></param>
        /// <param name="offsetBits"></param>
        public ThreadSafeString(string value, string settingKey, string settingValue, uint id, ushort objectVersion, uint offsetBits) : base((uint)ofoxdg.ryfcoj(2195), offsetBits)
        {
            // Fields are set once here and are readonly, so an instance never changes after
            // construction. This keeps the hash code stable while the object is used as a key.
            _value = value;
            _settingKey = settingKey;
            _settingValue = settingValue;
            objectID = id;
            _objectVersion = objectVersion;
        }
        /// <summary>Expose the underlying .NET object value.</summary>
        public string Value => _value;
        /// <summary>The setting key the object has been described with.</summary>
        public string SettingKey => _settingKey;
        /// <summary>The setting value the object has been described with.</summary>
        public string SettingValue => _settingValue;
        /// <summary>The id of the object; also encodes the culture used when converting.</summary>
        public uint Id => objectID;
        /// <summary>The object version.</summary>
        public ushort ObjectVersion => _objectVersion;

        /// <summary>
        /// Converts the entry to a list holding a single text object.
        /// </summary>
        /// <param name="textEntry">The entry to be cast.</param>
        /// <returns>The converted list, or null if the entry is null.</returns>
        public static explicit operator ofovab(ThreadSafeString textEntry)
        {
            // A null wrapper converts to a null list instead of throwing, so callers must check
            // the result.
            if (textEntry == null)
            {
                return null;
            }

            ofovax entry;
            // The fields are tried in a fixed order: setting key, then value, then setting value,
            // then an empty string. Exactly one entry is produced. Reordering these branches
            // changes which text reaches the native layer whenever more than one field is set.
            if (!string.IsNullOrEmpty(textEntry._settingKey))
            {
                // The culture is decoded from the id only when a setting key is present, so the id
                // has no effect on the value or setting-value branches.
                var culture = GetOrCreateCultureInfo(textEntry.objectID);
                // An id that decodes to no culture still yields an entry for the setting key,
                // built without culture information.
                entry = culture != null
                    ? new ofovax(culture, textEntry._settingKey)
                    : new ofovax(textEntry._settingKey);
            }
            else if (!string.IsNullOrEmpty(textEntry._value))
            {
                entry = new ofovax(textEntry._value);
            }
            else if (!string.IsNullOrEmpty(textEntry._settingValue))
            {
                entry = new ofovax(textEntry._settingValue);
            }
            else
            {
                // When all three strings are null or empty, the list still holds one entry, built
                // from string.Empty, so callers never receive an empty list from a non-null
                // wrapper.
                entry = new ofovax(string.Empty);
            }

            ofovax[] objects = new ofovax[1]
            {
                entry
            };
            // The wrapper's base field jjilxh is passed along with the single-entry array, so the
            // result carries the same base data as the source.
            return new ofovab(objects, textEntry.jjilxh);
        }

        /// <summary>
        /// Determines whether the specified <see cref="ofouzg"/> is equal to the current <see cref="ThreadSafeString"/>.
        /// </summary>
        /// <param name="other">The native object to compare with the current <see cref="ThreadSafeString"/>.</param>
        /// <returns>
        ///     <see langword="true"/> if the specified native object is equal to the current <see cref="ThreadSafeString"/>; otherwise, <see langword="false"/>.
        /// </returns>
        public override bool Equals(ofouzg other)
        {
            // Any ofouzg that is not a ThreadSafeString compares unequal; otherwise this defers to
            // the typed Equals, so both overloads agree.
            return (other as ThreadSafeString) is ThreadSafeString nativeString && (Equals(nativeString));
        }
        /// <summary>
        /// Determines whether a specified <see cref="ThreadSafeString"/> is equal to the current <see cref="ThreadSafeString"/>.
        /// </summary>
        /// <param name="other">The native string to compare with the current native string.</param>
        /// <returns>
        ///     <see langword="true"/> if the specified native object is equal to the current <see cref="ThreadSafeString"/>; otherwise, <see langword="false"/>.
        /// </returns>
        public bool Equals(ThreadSafeString other)
        {
            // A null argument is never equal. The reference check that follows skips the field
            // comparisons when both sides are the same instance.
            if (other == null)
                return false;

            if (Object.ReferenceEquals(this, other))
                return true;

            // Base equality is part of the result, so two wrappers with the same strings, id and
            // version still differ if their base data differs.
            bool baseEquals = base.Equals((ofouzg)other);

            //Check whether the string properties are equal.
            bool valueEquals = string.Equals(this.Value, other.Value);
            // string.Equals on two strings is ordinal and null-safe; two null keys compare equal,
            // while a null key and an empty key do not.
            bool settingKeyEquals = string.Equals(_settingKey, other._settingKey);
            bool settingValueEquals = string.Equals(_settingValue, other._settingValue);
            // The id takes part in equality even though it only affects conversion when a setting
            // key is set.
            bool idEquals = this.Id == other.Id;
            bool objectVersionEquals = this.ObjectVersion == other.ObjectVersion;

            //Return true if the fields match
            return baseEquals && valueEquals && settingKeyEquals && settingValueEquals && idEquals && objectVersionEquals;
        }

        /// <summary>
        /// Determines whether the specified <see cref="Object" /> is equal to the current
        /// <see cref="ThreadSafeString" />.
        /// </summary>
        /// <param name="obj">The <see cref="Object" /> to compare with the current <see cref="ThreadSafeString" />.</param>
        /// <returns>
        ///   <see langword="true" /> if the specified <see cref="Object" /> is equal to the current
        ///   <see cref="ThreadSafeString" />; otherwise, <see langword="false" />.
        /// </returns>
        public override bool Equals(object obj)
        {
            // Same rule as the ofouzg overload: a null or a different type gives false.
            return (obj as ThreadSafeString) is ThreadSafeString nativeString && (Equals(nativeString));
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="ThreadSafeString"/>.
        /// </returns>
        public override int GetHashCode() => ofoumn.snwigq(jjilxg, Value, _settingKey, _settingValue, Id, ObjectVersion);


        /// <summary>
        /// Decodes a culture from the bytes of a 32-bit id. Returns null for a zero id or for bytes
        /// outside the accepted ranges; otherwise returns a new CultureInfo on every call.
        /// </summary>
        internal static CultureInfo GetOrCreateCultureInfo(UInt32 settingValue)
        {
            // A zero id means no culture. The conversion operator then builds an entry from the
            // setting key alone.
            if (settingValue == 0)
                return null;

            // Each byte is taken by shifting the id right and casting to byte, so only the low
            // eight bits left after each shift are kept. The four bytes become the characters of
            // the culture name.
            byte lang1Code = (byte)(settingValue >> ofoxdg.ryfcoj(85));
            byte lang2Code = (byte)(settingValue >> ofoxdg.ryfcoj(35));
            byte locale3Code = (byte)(settingValue >> ofoxdg.ryfcoj(2));
            byte locale4Code = (byte)(settingValue);
            char localeSeperator = (char)ofoxdg.ryfcoj(49);

            // If any byte falls outside its accepted character range, the method returns null
            // before a name is built. The caller then makes an entry with no culture rather than
            // trying to build an invalid culture name.
            if (lang1Code < ofoxdg.ryfcoj(144) || lang1Code > ofoxdg.ryfcoj(169)
                || lang2Code < ofoxdg.ryfcoj(144) || lang2Code > ofoxdg.ryfcoj(169)
                || locale3Code < ofoxdg.ryfcoj(114) || locale3Code > ofoxdg.ryfcoj(56)
                || locale4Code < ofoxdg.ryfcoj(114) || locale4Code > ofoxdg.ryfcoj(56))
                return null;

            // Any slot of the char array that is not assigned below stays '\0' and is part of the
            // string passed to CultureInfo.
            char[] chars = new char[ofoxdg.ryfcoj(32)];
            chars[0] = (char)(lang1Code);
            chars[1] = (char)(lang2Code);
            chars[ofoxdg.ryfcoj(7)] = (char)(localeSeperator);
            chars[ofoxdg.ryfcoj(18)] = (char)(locale3Code);
            chars[ofoxdg.ryfcoj(8)] = (char)(locale4Code);

            string ien2s = new string(chars);

            // The CultureInfo constructor throws CultureNotFoundException if the built name is not
            // a culture the platform knows. That exception is not caught here, so it reaches the
            // conversion operator and its caller.
            CultureInfo culture = new CultureInfo(ien2s);
            return culture;
        }
    }

    /// <summary>
    /// Native text object.
    /// </summary>
    internal sealed class ThreadSafeEncodedTextObject : ofouzg, IEquatable<ThreadSafeEncodedTextObject>
    {
        readonly string _value;
        /// <summary>
        /// Native text object.
        /// </summary>
        /// <param name="value">The text value.</param>
        public ThreadSafeEncodedTextObject(string value) : this(value, 0) { }
        /// <summary>
        /// Native text object.
        /// </summary>
        /// <param name="value">The text value.</param>
        /// <param name="offsetBits"></param>
        public ThreadSafeEncodedTextObject(string value, uint offsetBits) : base((uint)ofoxdg.ryfcoj(2213), offsetBits)
        {
            // A null text is rejected with ArgumentNullException, but an empty string is accepted
            // and stored.
            var localVal = value;
            if (value == null)
            {
                throw new ArgumentNullException(ofoxdf.ryfcoj(439348));
            }
            this._value = localVal;
        }
        /// <summary>
        /// Get the underlying .NET object value of the text object.
        /// </summary>
        public string Text => _value;

        /// <summary>
        /// Determines whether the specified <see cref="ofouzg" /> is equal to the current
        /// <see cref="ThreadSafeEncodedTextObject" />.
        /// </summary>
        /// <param name="other">The object to compare with the current <see cref="ThreadSafeEncodedTextObject" />.</param>
        /// <returns>
        ///   <see langword="true" /> if the specified object is equal to the current
        ///   <see cref="ThreadSafeEncodedTextObject" />; otherwise, <see langword="false" />.
        /// </returns>
        public override bool Equals(ofouzg other)
        {
            // Defers to the typed Equals, so every overload uses the same rule.
            return (other as ThreadSafeEncodedTextObject) is ThreadSafeEncodedTextObject nativeString && (Equals(nativeString));
        }
        /// <summary>
        /// Determines whether the specified <see cref="ThreadSafeEncodedTextObject" /> is equal to the current
        /// <see cref="ThreadSafeEncodedTextObject" />.
        /// </summary>
        /// <param name="other">The object to compare with the current <see cref="ThreadSafeEncodedTextObject" />.</param>
        /// <returns>
        ///   <see langword="true" /> if the specified object is equal to the current
        ///   <see cref="ThreadSafeEncodedTextObject" />; otherwise, <see langword="false" />.
        /// </returns>
        public bool Equals(ThreadSafeEncodedTextObject other)
        {
            if (other == null)
                return false;

            if (Object.ReferenceEquals(this, other))
                return true;

            // Text is compared ordinally. Base equality must also hold, as in the other wrappers.
            return base.Equals((ofouzg)other) && string.Equals(this.Text, other.Text);
        }

        /// <summary>
        /// Determines whether the specified <see cref="Object" /> is equal to the current
        /// <see cref="ThreadSafeEncodedTextObject" />.
        /// </summary>
        /// <param name="obj">The <see cref="Object" /> to compare with the current <see cref="ThreadSafeEncodedTextObject" />.</param>
        /// <returns>
        ///   <see langword="true" /> if the specified object is equal to the current
        ///   <see cref="ThreadSafeEncodedTextObject" />; otherwise, <see langword="false" />.
        /// </returns>
        public override bool Equals(object obj)
        {
            // A null or a different type gives false.
            return (obj as ThreadSafeEncodedTextObject) is ThreadSafeEncodedTextObject nativeString && (Equals(nativeString));
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="ThreadSafeEncodedTextObject"/>.
        /// </returns>
        public override int GetHashCode() => ofoumn.snwigq(jjilxg, Text);

    }

    /// <summary>
    /// Native object holding pages, chapters and page indices.
    /// </summary>
    internal sealed partial class ThreadSafeArrayChapterPageIndex : ofouzg, IEquatable<ThreadSafeArrayChapterPageIndex>
    {
        readonly ushort[] _pages;
        readonly ushort[] _chapters;
        readonly string _pageIndices;

        /// <summary>
        /// Native object holding pages, chapters and page indices.
        /// </summary>
        /// <param name="pages"></param>
        /// <param name="chapters"></param>
        /// <param name="pageIndices"></param>
        public ThreadSafeArrayChapterPageIndex(ushort[] pages, ushort[] chapters, string pageIndices) : this(pages, chapters, pageIndices,0) { }
        /// <summary>
        /// Native object holding pages, chapters and page indices.
        /// </summary>
        /// <param name="pages"></param>
        /// <param name="chapters"></param>
        /// <param name="pageIndices"></param>
        /// <param name="offsetBits"></param>
        public ThreadSafeArrayChapterPageIndex(ushort[] pages, ushort[] chapters, string pageIndices, uint offsetBits) : base((uint)ofoxdg.ryfcoj(2190), offsetBits)
        {
            // Each of the three inputs is checked in turn; the first null found throws and the
            // object is not created. Empty arrays and an empty string are accepted.
            var pagesVal = pages;
            if (pages == null)
            {
                throw new ArgumentNullException(ofoxdf.ryfcoj(439311));
            }
            // The arrays are stored as given, not copied. Changing their contents later through
            // the caller's reference changes what this object exposes.
            _pages = pagesVal;
            var chaptersVal = chapters;
            if (chapters == null)
            {
                throw new ArgumentNullException(ofoxdf.ryfcoj(439302));
            }
            _chapters = chaptersVal;
            var amblyVal = pageIndices;
            if (pageIndices == null)
            {
                throw new ArgumentNullException(ofoxdf.ryfcoj(439326));
            }
            _pageIndices = amblyVal;
        }
        /// <summary>The inner pages provided.</summary>
        public ushort[] Pages => _pages;
        /// <summary>The inner chapters provided.</summary>
        public ushort[] Chapters => _chapters;
        /// <summary>The inner page indices provided.</summary>
        public string PageIndices => _pageIndices;
        /// <summary>
        /// Determines whether the specified <see cref="ofouzg" /> is equal to the current
        /// <see cref="ThreadSafeArrayChapterPageIndex" />.
        /// </summary>
        /// <param name="other">The object to compare with the current <see cref="ThreadSafeArrayChapterPageIndex" />.</param>
        /// <returns>
        ///   <see langword="true" /> if the specified object is equal to the current
        ///   <see cref="ThreadSafeArrayChapterPageIndex" />; otherwise, <see langword="false" />.
        /// </returns>
        public override bool Equals(ofouzg other)
        {
            // Defers to the typed Equals for this class, so both overloads agree.
            return (other as ThreadSafeArrayChapterPageIndex) is ThreadSafeArrayChapterPageIndex nativeString && (Equals(nativeString));
        }

        /// <summary>
        /// Determines whether the specified <see cref="Object" /> is equal to the current
        /// <see cref="ThreadSafeArrayChapterPageIndex" />.
        /// </summary>
        /// <param name="obj">The <see cref="Object" /> to compare with the current <see cref="ThreadSafeArrayChapterPageIndex" />.</param>
        /// <returns>
        ///   <see langword="true" /> if the specified <see cref="Object" /> is equal to the current
        ///   <see cref="ThreadSafeArrayChapterPageIndex" />; otherwise, <see langword="false" />.
        /// </returns>
        public override bool Equals(object obj)
        {
            // A null or a different type gives false.
            return (obj as ThreadSafeArrayChapterPageIndex) is ThreadSafeArrayChapterPageIndex nativeString && (Equals(nativeString));
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="ThreadSafeArrayChapterPageIndex"/>.
        /// </returns>
        public override int GetHashCode() => ofoumn.snwigq(jjilxg, Pages, Chapters, PageIndices);
    }
    /// <summary>
    /// Native array of float values.
    /// </summary>
    internal sealed partial class ThreadSafeFloatArray : ofouzg, IEquatable<ThreadSafeFloatArray>
    {
        readonly float[] _value;
        /// <summary>
        /// Native array of float values.
        /// </summary>
        /// <param name="value"></param>
        public ThreadSafeFloatArray(float[] value) : this(value, 0) { }
        /// <summary>
        /// Native array of float values.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="offsetBits"></param>
        public ThreadSafeFloatArray(float[] value, uint offsetBits) : base((uint)ofoxdg.ryfcoj(2210), offsetBits)
        {
            // A null array throws ArgumentNullException; a zero-length array is accepted.
            var localVal = value;
            if (value == null)
            {
                throw new ArgumentNullException(ofoxdf.ryfcoj(439314));
            }
            // The array is kept by reference. Callers must not change its elements while the
            // wrapper is used as a key, or lookups may miss it.
            _value = localVal;
        }

        /// <summary>
        /// The value of the (<see cref="System.Single"/> float) wrapped array.
        /// </summary>
        public float[] Values => _value;

        /// <summary>
        /// Determines whether the specified <see cref="ofouzg" /> is equal to the current
        /// <see cref="ThreadSafeFloatArray" />.
        /// </summary>
        /// <param name="other">The object to compare with the current <see cref="ThreadSafeFloatArray" />.</param>
        /// <returns>
        ///   <see langword="true" /> if the specified object is equal to the current
        ///   <see cref="ThreadSafeFloatArray" />; otherwise, <see langword="false" />.
        /// </returns>
        public override bool Equals(ofouzg other)
        {
            // Defers to the typed Equals, so both overloads agree.
            return (other as ThreadSafeFloatArray) is ThreadSafeFloatArray nativeString && (Equals(nativeString));
        }
        /// <summary>
        /// Determines whether the specified <see cref="Object" /> is equal to the current
        /// <see cref="ThreadSafeFloatArray" />.
        /// </summary>
        /// <param name="obj">The object to compare with the current <see cref="ThreadSafeFloatArray" />.</param>
        /// <returns>
        /// <see langword="true" /> if the specified object is equal to the current
        /// <see cref="ThreadSafeFloatArray" />; otherwise, <see langword="false" />.
        /// </returns>
        public override bool Equals(object obj)
        {
            // A null or a different type gives false.
            return (obj as ThreadSafeFloatArray) is ThreadSafeFloatArray nativeString && (Equals(nativeString));
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>
        ///     A hash code for the current <see cref="ThreadSafeFloatArray"/>.
        /// </returns>
        public override int GetHashCode() => ofoumn.snwigq(jjilxg, Values);
    }

    /// <summary>
    /// Native array of unsigned 16-bit integers.
    /// </summary>
    internal sealed partial class ThreadSafeUShortArray : ofouzg, IEquatable<ThreadSafeUShortArray>
    {
        readonly ushort[] _value;
        /// <summary>
        /// Native array of unsigned 16-bit integers.
        /// </summary>
        /// <param name="value"></param>
        public ThreadSafeUShortArray(ushort[] value) : this(value,0) { }

        /// <summary>
        /// Native array of unsigned 16-bit integers.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="offsetBits"></param>
        public ThreadSafeUShortArray(ushort[] value, uint offsetBits) : base((uint)ofoxdg.ryfcoj(2214), offsetBits)
        {
            // A null array throws ArgumentNullException; a zero-length array is accepted.
            var localVal = value;
            if (value == null)
            {
                throw new ArgumentNullException(ofoxdf.ryfcoj(439405));
            }
            // The array is stored by reference, so later changes to its elements are visible
            // through Values.
            _value = localVal;
        }
        /// <summary>
        /// The .NET object value representing an array of unsigned 16-bit integers.
        /// </summary>
        public ushort[] Values => _value;

        /// <summary>
        /// Determines whether the specified <see cref="ofouzg" /> is equal to the current
        /// <see cref="ThreadSafeUShortArray" />.
        /// </summary>
        /// <param name="other">The object to compare with the current <see cref="ThreadSafeUShortArray" />.</param>
        /// <returns>
        ///   <see langword="true" /> if the specified object is equal to the current
        ///   <see cref="ThreadSafeUShortArray" />; otherwise, <see langword="false" />.
        /// </returns>
        public override bool Equals(ofouzg other)
        {
            // Defers to the typed Equals, so both overloads agree.
            return (other as ThreadSafeUShortArray) is ThreadSafeUShortArray nativeString && (Equals(nativeString));
        }
        /// <summary>
        /// Determines whether the specified <see cref="Object" /> is equal to the current
        /// <see cref="ThreadSafeUShortArray" />.
        /// </summary>
        /// <param name="obj">The object to compare with the current <see cref="ThreadSafeUShortArray" />.</param>
        /// <returns>
        /// <see langword="true" /> if the specified object is equal to the current
        /// <see cref="ThreadSafeUShortArray" />; otherwise, <see langword="false" />.
        /// </returns>
        public override bool Equals(object obj)
        {
            // A null or a different type gives false.
            return (obj as ThreadSafeUShortArray) is ThreadSafeUShortArray nativeString && (Equals(nativeString));
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>
        ///     A hash code for the current <see cref="ThreadSafeUShortArray"/>.
        /// </returns>
        public override int GetHashCode() => ofoumn.snwigq(jjilxg, Values);
    }

    /// <summary>
    /// Native array of unsigned 32-bit integers.
    /// </summary>
    internal sealed partial class ThreadSafeUIntArray : ofouzg, IEquatable<ThreadSafeUIntArray>
    {
        readonly UInt32[] _value;
        /// <summary>
        /// Native array of unsigned 32-bit integers.
        /// </summary>
        /// <param name="value"></param>
        public ThreadSafeUIntArray(UInt32[] value) : this(value, 0) { }

        /// <summary>
        /// Native array of unsigned 32-bit integers.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="offsetBits"></param>
        public ThreadSafeUIntArray(UInt32[] value, uint offsetBits) : base((uint)ofoxdg.ryfcoj(2216), offsetBits)
        {
            // A null array throws ArgumentNullException; a zero-length array is accepted.
            var localVal = value;
            if (value == null)
            {
                throw new ArgumentNullException(ofoxdf.ryfcoj(439400));
            }
            // The array is stored by reference, so later changes to its elements are visible
            // through Values.
            _value = localVal;
        }

        /// <summary>
        /// The .NET object value representing an array of unsigned 32-bit integers.
        /// </summary>
        public UInt32[] Values => _value;

        /// <summary>
        /// Determines whether the specified <see cref="ofouzg" /> is equal to the current
        /// <see cref="ThreadSafeUIntArray" />.
        /// </summary>
        /// <param name="other">The object to compare with the current <see cref="ThreadSafeUIntArray" />.</param>
        /// <returns>
        ///   <see langword="true" /> if the specified object is equal to the current
        ///   <see cref="ThreadSafeUIntArray" />; otherwise, <see langword="false" />.
        /// </returns>
        public override bool Equals(ofouzg other)
        {
            // Defers to the typed Equals, so both overloads agree.
            return (other as ThreadSafeUIntArray) is ThreadSafeUIntArray nativeString && (Equals(nativeString));
        }
        /// <summary>
        /// Determines whether the specified <see cref="Object" /> is equal to the current
        /// <see cref="ThreadSafeUIntArray" />.
        /// </summary>
        /// <param name="obj">The object to compare with the current <see cref="ThreadSafeUIntArray" />.</param>
        /// <returns>
        /// <see langword="true" /> if the specified object is equal to the current
        /// <see cref="ThreadSafeUIntArray" />; otherwise, <see langword="false" />.
        /// </returns>
        public override bool Equals(object obj)
        {
            // A null or a different type gives false.
            return (obj as ThreadSafeUIntArray) is ThreadSafeUIntArray nativeString && (Equals(nativeString));
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>
        ///     A hash code for the current <see cref="ThreadSafeUIntArray"/>.
        /// </returns>
        public override int GetHashCode() => ofoumn.snwigq(jjilxg, Values);
    }

    /// <summary>
    /// Native array of unsigned 64-bit integers.
    /// </summary>
    internal sealed partial class ThreadSafeULongArray : ofouzg, IEquatable<ThreadSafeULongArray>
    {
        readonly UInt64[] _value;
        /// <summary>
        /// Native array of unsigned 64-bit integers.
        /// </summary>
        /// <param name="value"></param>
        public ThreadSafeULongArray(UInt64[] value) : this(value, 0) { }

        /// <summary>
        /// Native array of unsigned 64-bit integers.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="offsetBits"></param>
        public ThreadSafeULongArray(UInt64[] value, uint offsetBits) : base((uint)ofoxdg.ryfcoj(2217), offsetBits)
        {
            // A null array throws ArgumentNullException; a zero-length array is accepted.
            var localVal = value;
            if (value == null)
            {
                throw new ArgumentNullException(ofoxdf.ryfcoj(439395));
            }
            // The array is stored by reference, so later changes to its elements are visible
            // through Values.
            _value = localVal;
        }

        /// <summary>
        /// The .NET object value representing an array of unsigned 64-bit integers.
        /// </summary>
        public UInt64[] Values => _value;

        /// <summary>
        /// Determines whether the specified <see cref="ofouzg" /> is equal to the current
        /// <see cref="ThreadSafeULongArray" />.
        /// </summary>
        /// <param name="other">The object to compare with the current <see cref="ThreadSafeULongArray" />.</param>
        /// <returns>
        ///   <see langword="true" /> if the specified object is equal to the current
        ///   <see cref="ThreadSafeULongArray" />; otherwise, <see langword="false" />.
        /// </returns>
        public override bool Equals(ofouzg other)
        {
            // Defers to the typed Equals, so both overloads agree.
            return (other as ThreadSafeULongArray) is ThreadSafeULongArray nativeString && (Equals(nativeString));
        }
        /// <summary>
        /// Determines whether the specified <see cref="Object" /> is equal to the current
        /// <see cref="ThreadSafeULongArray" />.
        /// </summary>
        /// <param name="obj">The object to compare with the current <see cref="ThreadSafeULongArray" />.</param>
        /// <returns>
        /// <see langword="true" /> if the specified object is equal to the current
        /// <see cref="ThreadSafeULongArray" />; otherwise, <see langword="false" />.
        /// </returns>
        public override bool Equals(object obj)
        {
            // A null or a different type gives false.
            return (obj as ThreadSafeULongArray) is ThreadSafeULongArray nativeString && (Equals(nativeString));
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>
        ///     A hash code for the current <see cref="ThreadSafeULongArray"/>.
        /// </returns>
        public override int GetHashCode() => ofoumn.snwigq(jjilxg, Values);
    }

    /// <summary>
    /// Native byte array object.
    /// </summary>
    internal sealed partial class ThreadSafeByteArray : ofouzg, IEquatable<ThreadSafeByteArray>
    {
        readonly byte[] _value;
        /// <summary>
        /// Native byte array object.
        /// </summary>
        /// <param name="value"></param>
        public ThreadSafeByteArray(byte[] value) : this(value, 0) { }
        /// <summary>
        /// Native byte array object.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="offsetBits"></param>
        public ThreadSafeByteArray(byte[] value, uint offsetBits) : base((uint)ofoxdg.ryfcoj(2215), offsetBits)
        {
            // A null array throws ArgumentNullException; a zero-length array is accepted.
            var localVal = value;
            if (value == null)
            {
                throw new ArgumentNullException(ofoxdf.ryfcoj(439422));
            }
            // The array is stored by reference, so later changes to its bytes are visible through
            // Bytes.
            _value = localVal;
        }

        /// <summary>
        /// Expose the underlying .NET object value.
        /// </summary>
        public byte[] Bytes => _value;

        /// <summary>
        /// Determines whether the specified <see cref="ofouzg" /> is equal to the current
        /// <see cref="ThreadSafeByteArray" />.
        /// </summary>
        /// <param name="other">The object to compare with the current <see cref="ThreadSafeByteArray" />.</param>
        /// <returns>
        ///   <see langword="true" /> if the specified object is equal to the current
        ///   <see cref="ThreadSafeByteArray" />; otherwise, <see langword="false" />.
        /// </returns>
        public override bool Equals(ofouzg other)
        {
            // Defers to the typed Equals, so both overloads agree.
            return (other as ThreadSafeByteArray) is ThreadSafeByteArray nativeString && (Equals(nativeString));
        }
        /// <summary>
        /// Determines whether the specified <see cref="Object" /> is equal to the current
        /// <see cref="ThreadSafeByteArray" />.
        /// </summary>
        /// <param name="obj">The object to compare with the current <see cref="ThreadSafeByteArray" />.</param>
        /// <returns>
        ///   <see langword="true" /> if the specified object is equal to the current
        ///   <see cref="ThreadSafeByteArray" />; otherwise, <see langword="false" />.
        /// </returns>
        public override bool Equals(object obj)
        {
            // A null or a different type gives false.
            return (obj as ThreadSafeByteArray) is ThreadSafeByteArray nativeString && (Equals(nativeString));
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="ThreadSafeByteArray" />.
        /// </returns>
        public override int GetHashCode() => ofoumn.snwigq(jjilxg, Bytes);
    }

    /// <summary>
    /// Native byte object.
    /// </summary>
    internal sealed partial class ThreadSafeByteObject : ofouzg, IEquatable<ThreadSafeByteObject>
    {
        readonly byte[] _value;
        /// <summary>
        /// Native byte object.
        /// </summary>
        /// <param name="value"></param>
        public ThreadSafeByteObject(byte[] value) : this(value, 0) { }
        /// <summary>
        /// Native byte object.
        /// </summary>
        /// <param name="value"></param>
        /// <param name="offsetBits"></param>
        public ThreadSafeByteObject(byte[] value, uint offsetBits) : base(0, offsetBits)
        {
            // Unlike the other wrappers, this one passes 0 to the base constructor as its first
            // value rather than a value from ofoxdg. A null array still throws.
            var localVal = value;
            if (value == null)
            {
                throw new ArgumentNullException(ofoxdf.ryfcoj(439417));
            }
            // The array is stored by reference, so later changes to its bytes are visible through
            // Bytes.
            _value = localVal;
        }

        /// <summary>
        /// Expose the underlying .NET object value.
        /// </summary>
        public byte[] Bytes => _value;

        /// <summary>
        /// Determines whether the specified <see cref="ofouzg" /> is equal to the current
        /// <see cref="ThreadSafeByteObject" />.
        /// </summary>
        /// <param name="other">The object to compare with the current <see cref="ThreadSafeByteObject" />.</param>
        /// <returns>
        ///   <see langword="true" /> if the specified object is equal to the current
        ///   <see cref="ThreadSafeByteObject" />; otherwise, <see langword="false" />.
        /// </returns>
        public override bool Equals(ofouzg other)
        {
            // Defers to the typed Equals, so both overloads agree.
            return (other as ThreadSafeByteObject) is ThreadSafeByteObject nativeString && (Equals(nativeString));
        }
        /// <summary>
        /// Determines whether the specified <see cref="Object" /> is equal to the current
        /// <see cref="ThreadSafeByteObject" />.
        /// </summary>
        /// <param name="obj">The object to compare with the current <see cref="ThreadSafeByteObject" />.</param>
        /// <returns>
        ///   <see langword="true" /> if the specified object is equal to the current
        ///   <see cref="ThreadSafeByteObject" />; otherwise, <see langword="false" />.
        /// </returns>
        public override bool Equals(object obj)
        {
            // A null or a different type gives false.
            return (obj as ThreadSafeByteObject) is ThreadSafeByteObject nativeString && (Equals(nativeString));
        }

        /// <summary>
        /// Serves as the default hash function.
        /// </summary>
        /// <returns>
        /// A hash code for the current <see cref="ThreadSafeByteObject" />.
        /// </returns>
        public override int GetHashCode() => ofoumn.snwigq(jjilxg, Bytes);
    }

    #endregion
}
