/*
 * Defines seven sealed, immutable entry types on the dquwbj base: raw bytes, localized texts, a
 * set of five names, a curve of float points, binary text with an ASCII flag, a date-time and a
 * float array. Each constructor passes a kind value from dquyjj.rdaihh and a dquway tag to the
 * base; the shorter overloads pass default(dquway). Payloads sit in readonly fields behind
 * getter-only properties. In every type, the dquwbj and object Equals overloads cast with "as" and
 * forward to the typed IEquatable overload. GetHashCode mixes the base's ecofss with the payload
 * through dquvng helpers, so equal entries hash alike.
 */
using System;

#nullable enable

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds an arbitrary byte payload; the array is kept by reference, so later writes by the
    /// caller show through Data.
    /// </summary>
    internal sealed class RawDataEntry : dquwbj, IEquatable<RawDataEntry>
    {
        public RawDataEntry(byte[] data)
            : this(data, default(dquway))
        {
        }

        /// <summary>
        /// Both the array and its length are passed to dquvnj calls before the field is assigned,
        /// so they run ahead of storing data; the length call also receives the literal 1 and
        /// dquyjj.rdaihh(80).
        /// </summary>
        public RawDataEntry(byte[] data, dquway tag)
            : base((dquwbe)(uint)dquyjj.rdaihh(5222), tag)
        {
            dquvnj.ucvvlz(data, dquyji.rdaihe(628793));
            dquvnj.ucvvmf(data.Length, 1, dquyjj.rdaihh(80), dquyji.rdaihe(628793));
            this.data = data;
        }

        public byte[] Data
        {
            get
            {
                return this.data;
            }
        }

        public override bool Equals(dquwbj other)
        {
            return this.Equals(other as RawDataEntry);
        }

        public bool Equals(RawDataEntry? other)
        {
            // A null argument gives false on both sides of the "||". The same reference
            // short-circuits to true. Otherwise base.Equals must agree, and the two byte arrays
            // are compared through dquxjg.aplciu and dquxjg.aplchv.
            return other != null && (object)this == (object)other || (other != null && base.Equals(other) && dquxjg.aplchv(dquxjg.aplciu(this.Data), other.Data));
        }

        public override bool Equals(object? obj)
        {
            return this.Equals(obj as RawDataEntry);
        }

        public override int GetHashCode()
        {
            // Uses the same inputs as Equals: the base field ecofss plus the payload.
            return dquvng.yvvbil(this.ecofss, this.Data);
        }

        private readonly byte[] data;
    }

    /// <summary>
    /// Same shape as RawDataEntry, but the payload is an array of dquwcz values with its own kind
    /// value.
    /// </summary>
    internal sealed class LocalizedTextEntry : dquwbj, IEquatable<LocalizedTextEntry>
    {
        public LocalizedTextEntry(dquwcz[] texts)
            : this(texts, default(dquway))
        {
        }

        public LocalizedTextEntry(dquwcz[] texts, dquway tag)
            : base((dquwbe)(uint)dquyjj.rdaihh(5221), tag)
        {
            // Mirrors the RawDataEntry constructor checks, with a different message key for texts.
            dquvnj.ucvvlz(texts, dquyji.rdaihe(628776));
            dquvnj.ucvvmf(texts.Length, 1, dquyjj.rdaihh(80), dquyji.rdaihe(628776));
            this.texts = texts;
        }

        public dquwcz[] Texts
        {
            get
            {
                return this.texts;
            }
        }

        public override bool Equals(dquwbj other)
        {
            return this.Equals(other as LocalizedTextEntry);
        }

        public bool Equals(LocalizedTextEntry? other)
        {
            // The texts arrays are compared through the same dquxjg pair used for byte arrays.
            return other != null && (object)this == (object)other || (other != null && base.Equals(other) && dquxjg.aplchv(dquxjg.aplciu(this.Texts), other.Texts));
        }

        public override bool Equals(object? obj)
        {
            return this.Equals(obj as LocalizedTextEntry);
        }

        public override int GetHashCode()
        {
            return dquvng.yvvbil(this.ecofss, this.Texts);
        }

        private readonly dquwcz[] texts;
    }

    /// <summary>
    /// Stores five strings without any checks, so null names are accepted and kept.
    /// </summary>
    internal sealed class NameSetEntry : dquwbj, IEquatable<NameSetEntry>
    {
        public NameSetEntry(string name, string firstName, string secondName, string thirdName, string fourthName)
            : this(name, firstName, secondName, thirdName, fourthName, default(dquway))
        {
        }

        public NameSetEntry(string name, string firstName, string secondName, string thirdName, string fourthName, dquway tag)
            : base((dquwbe)(uint)dquyjj.rdaihh(5223), tag)
        {
            this.name = name;
            this.firstName = firstName;
            this.secondName = secondName;
            this.thirdName = thirdName;
            this.fourthName = fourthName;
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }

        public string FirstName
        {
            get
            {
                return this.firstName;
            }
        }

        public string SecondName
        {
            get
            {
                return this.secondName;
            }
        }

        public string ThirdName
        {
            get
            {
                return this.thirdName;
            }
        }

        public string FourthName
        {
            get
            {
                return this.fourthName;
            }
        }

        public override bool Equals(dquwbj other)
        {
            return this.Equals(other as NameSetEntry);
        }

        public bool Equals(NameSetEntry? other)
        {
            // Static string.Equals treats two nulls as equal and a null against a non-null as
            // unequal. So entries built with the same null names compare equal if base.Equals
            // agrees.
            return other != null && (object)this == (object)other || (other != null && base.Equals(other) && string.Equals(this.Name, other.Name) && string.Equals(this.FirstName, other.FirstName) && string.Equals(this.SecondName, other.SecondName) && string.Equals(this.ThirdName, other.ThirdName) && string.Equals(this.FourthName, other.FourthName));
        }

        public override bool Equals(object? obj)
        {
            return this.Equals(obj as NameSetEntry);
        }

        public override int GetHashCode()
        {
            // Uses the five-value dquvng.yvvbip overload so all five names feed the hash along
            // with ecofss.
            return dquvng.yvvbip(this.ecofss, this.Name, this.FirstName, this.SecondName, this.ThirdName, this.FourthName);
        }

        private readonly string name;

        private readonly string firstName;

        private readonly string secondName;

        private readonly string thirdName;

        private readonly string fourthName;
    }

    /// <summary>
    /// A list of float points where one point stands for a single constant value.
    /// </summary>
    internal sealed class CurveEntry : dquwbj, IEquatable<CurveEntry>
    {
        public CurveEntry()
            : this(Array.Empty<float>(), default(dquway))
        {
        }

        public CurveEntry(float[]? points)
            : this(points, default(dquway))
        {
        }

        public CurveEntry(dquway tag)
            : this(Array.Empty<float>(), tag)
        {
        }

        /// <summary>
        /// A null points array is replaced with an empty one, so Points is never null and IsEmpty
        /// is well defined.
        /// </summary>
        public CurveEntry(float[]? points, dquway tag)
            : base((dquwbe)(uint)dquyjj.rdaihh(5210), tag)
        {
            this.points = points ?? Array.Empty<float>();
        }

        public float[] Points
        {
            get
            {
                return this.points;
            }
        }

        /// <summary>
        /// Only a curve of exactly one point yields its stored value. For example, {0.5f} gives
        /// 0.5. Both {} and {0f, 1f} fall back to dquyjj.rdaihj(1).
        /// </summary>
        public float Value
        {
            get
            {
                if (!this.IsSingleValue)
                {
                    return dquyjj.rdaihj(1);
                }
                return this.Points[0];
            }
        }

        /// <summary>
        /// IsEmpty and IsSingleValue can't both be true; a curve with two or more points makes both
        /// false.
        /// </summary>
        public bool IsEmpty
        {
            get
            {
                return this.Points.Length == 0;
            }
        }

        public bool IsSingleValue
        {
            get
            {
                return this.Points.Length == 1;
            }
        }

        public override bool Equals(dquwbj other)
        {
            return this.Equals(other as CurveEntry);
        }

        public bool Equals(CurveEntry? other)
        {
            // Points arrays are compared with the same dquxjg pair as the other array entries.
            return other != null && (object)this == (object)other || (other != null && base.Equals(other) && dquxjg.aplchv(dquxjg.aplciu(this.Points), other.Points));
        }

        public override bool Equals(object? obj)
        {
            return this.Equals(obj as CurveEntry);
        }

        public override int GetHashCode()
        {
            return dquvng.yvvbil(this.ecofss, this.Points);
        }

        private readonly float[] points;
    }

    /// <summary>
    /// A byte payload that can be flagged as ASCII text. The one-argument constructor sets the flag
    /// to false.
    /// </summary>
    internal sealed class BinaryTextEntry : dquwbj, IEquatable<BinaryTextEntry>
    {
        public BinaryTextEntry(byte[] data)
            : this(data, false, default(dquway))
        {
        }

        public BinaryTextEntry(byte[] data, bool isAscii)
            : this(data, isAscii, default(dquway))
        {
        }

        public BinaryTextEntry(byte[] data, bool isAscii, dquway tag)
            : base((dquwbe)(uint)dquyjj.rdaihh(5226), tag)
        {
            // A null array is rejected with an ArgumentException before any field is set. The
            // message comes from dquyji.rdaihe.
            if (data != null)
            {
                this.data = data;
            }
            else
            {
                string message = dquyji.rdaihe(628773);
                throw new ArgumentException(message);
            }

            this.isAscii = isAscii;
        }

        public byte[] Data
        {
            get
            {
                return this.data;
            }
        }

        public bool IsAscii
        {
            get
            {
                return this.isAscii;
            }
        }

        /// <summary>
        /// Returns null unless the ASCII flag is set. When it is set, every byte is decoded, for
        /// example {72, 105} gives "Hi". Encoding.ASCII turns bytes above 0x7F into '?'.
        /// </summary>
        public string? AsciiText
        {
            get
            {
                if (!this.IsAscii)
                {
                    return null;
                }
                return global::System.Text.Encoding.ASCII.GetString(this.Data, 0, this.Data.Length);
            }
        }

        public override bool Equals(dquwbj other)
        {
            return this.Equals(other as BinaryTextEntry);
        }

        public bool Equals(BinaryTextEntry? other)
        {
            // The flag takes part in equality, so the same bytes with different IsAscii values are
            // unequal.
            return other != null && (object)this == (object)other || (other != null && base.Equals(other) && dquxjg.aplchv(dquxjg.aplciu(this.Data), other.Data) && this.IsAscii == other.IsAscii);
        }

        public override bool Equals(object? obj)
        {
            return this.Equals(obj as BinaryTextEntry);
        }

        public override int GetHashCode()
        {
            // Hashes the flag as well as the bytes, matching Equals.
            return dquvng.yvvbim(this.ecofss, this.Data, this.IsAscii);
        }

        private readonly byte[] data;

        private readonly bool isAscii;
    }

    /// <summary>
    /// Wraps a single DateTime payload.
    /// </summary>
    internal sealed class DateTimeEntry : dquwbj, IEquatable<DateTimeEntry>
    {
        public DateTimeEntry(DateTime value)
            : this(value, default(dquway))
        {
        }

        public DateTimeEntry(DateTime value, dquway tag)
            : base((dquwbe)(uint)dquyjj.rdaihh(5224), tag)
        {
            this.value = value;
        }

        public DateTime Value
        {
            get
            {
                return this.value;
            }
        }

        public override bool Equals(dquwbj other)
        {
            return this.Equals(other as DateTimeEntry);
        }

        public bool Equals(DateTimeEntry? other)
        {
            // DateTime.Equals compares ticks only, so a Utc value and a Local value with the same
            // ticks count as equal even though their Kind differs.
            return other != null && (object)this == (object)other || (other != null && base.Equals(other) && this.Value.Equals(other.Value));
        }

        public override bool Equals(object? obj)
        {
            return this.Equals(obj as DateTimeEntry);
        }

        public override int GetHashCode()
        {
            return dquvng.yvvbil(this.ecofss, this.Value);
        }

        private readonly DateTime value;
    }

    /// <summary>
    /// Like CurveEntry it holds floats, but null is rejected rather than turned into an empty
    /// array.
    /// </summary>
    internal sealed class FloatArrayEntry : dquwbj, IEquatable<FloatArrayEntry>
    {
        public FloatArrayEntry(float[] values)
            : this(values, default(dquway))
        {
        }

        public FloatArrayEntry(float[] values, dquway tag)
            : base((dquwbe)(uint)dquyjj.rdaihh(5242), tag)
        {
            // A null array throws ArgumentNullException with the message from dquyji.rdaihe; an
            // empty array is accepted.
            if (values != null)
            {
                this.values = values;
            }
            else
            {
                string message = dquyji.rdaihe(628830);
                throw new System.ArgumentNullException(message);
            }
        }

        public float[] Values
        {
            get
            {
                return this.values;
            }
        }

        public override bool Equals(dquwbj other)
        {
            return this.Equals(other as FloatArrayEntry);
        }

        public bool Equals(FloatArrayEntry? other)
        {
            // The value arrays are compared through dquxjg like the other array-backed entries.
            return other != null && (object)this == (object)other || (other != null && base.Equals(other) && dquxjg.aplchv(dquxjg.aplciu(this.Values), other.Values));
        }

        public override bool Equals(object? obj)
        {
            return this.Equals(obj as FloatArrayEntry);
        }

        public override int GetHashCode()
        {
            return dquvng.yvvbil(this.ecofss, this.Values);
        }

        private readonly float[] values;
    }
}
