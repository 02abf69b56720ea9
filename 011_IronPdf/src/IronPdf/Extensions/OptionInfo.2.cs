/*
 * Holds the descriptive data copied from an rtlzyq attribute: a name, summary, value type and flag
 * word, plus a key that the caller assigns later. ResolveValueType returns the stored type when
 * one is set. Otherwise it maps a masked part of the flag word onto a fixed set of types, and
 * throws NotImplementedException for some kinds. IsPlain tests another masked part of the same
 * flags. Every field except summary can still be changed after construction through its property.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class OptionInfo
    {
        private readonly string summary;
        private int flags;
        private string key;
        private Type valueType;
        private string name;

        /// <summary>
        /// Copies the attribute's members into the fields. An empty name is replaced by a string
        /// obtained from rtmakz.ynaqsc.
        /// </summary>
        public OptionInfo(rtlzyq attribute)
        {
            name = attribute.hnbvlm;
            summary = attribute.hnbvlj;
            valueType = attribute.hnbvll;
            flags = attribute.hnbvlk;
            if (name == string.Empty)
                name = rtmakz.ynaqsc("", 58102);
        }

        public Type ResolveValueType()
        {
            // An explicitly set ValueType wins, so the flag-based lookup below runs only when the
            // stored type is null.
            Type type = valueType;
            if (type != null)
                return type;

            // Only the bits selected by this mask take part in the lookup, so other flag bits
            // never change the result.
            int kind = flags & rtmaky.gyximn(1872);
            // Kinds above this threshold are handled by equality checks alone. A match on the last
            // check returns null explicitly, and any other such kind returns type, which is still
            // null at this point.
            if (kind > rtmaky.gyximn(17))
            {
                if (kind == rtmaky.gyximn(59))
                    throw new NotImplementedException(rtmakz.ynaqsc("", 58164));
                if (kind == rtmaky.gyximn(55))
                    throw new NotImplementedException(rtmakz.ynaqsc("", 57807));
                if (kind == rtmaky.gyximn(185))
                    return null;
                return type;
            }
            if (kind == rtmaky.gyximn(17))
                throw new NotImplementedException(rtmakz.ynaqsc("", 57470));

            // Kinds at or below the threshold are matched by their offset from a base value.
            // Offsets with no case, negative ones included, leave type null. For example, offsets
            // 8 and 9 both resolve to rtlzzc.
            switch (kind - rtmaky.gyximn(2))
            {
                case 0:
                    type = typeof(rtlzzm);
                    break;
                case 1:
                    type = typeof(rtmaae);
                    break;
                case 2:
                    type = typeof(rtlzyx);
                    break;
                case 3:
                    type = typeof(rtlzzh);
                    break;
                case 4:
                    type = typeof(rtmaaa);
                    break;
                case 5:
                    type = typeof(rtlzzb);
                    break;
                case 6:
                    type = typeof(rtmaac);
                    break;
                case 7:
                    type = typeof(rtlzyw);
                    break;
                case 8:
                case 9:
                    type = typeof(rtlzzc);
                    break;
                case 10:
                    type = typeof(rtlzzt);
                    break;
                case 14:
                    type = typeof(rtlzzo);
                    break;
                case 15:
                    type = typeof(rtmadk);
                    break;
            }
            return type;
        }

        /// <summary>
        /// Compares the masked flag bits against a fixed value from rtmaky. Because it reads the
        /// current flags, setting Flags later changes the result.
        /// </summary>
        public bool IsPlain
        {
            get
            {
                return (flags & rtmaky.gyximn(342)) == rtmaky.gyximn(0);
            }
        }

        public string Summary
        {
            get
            {
                return summary;
            }
        }

        public int Flags
        {
            get
            {
                return flags;
            }
            set
            {
                flags = value;
            }
        }

        /// <summary>
        /// The constructor does not set Key. OptionInfoTable assigns it from the field's value and
        /// uses it as the dictionary key.
        /// </summary>
        public string Key
        {
            get
            {
                return key;
            }
            set
            {
                key = value;
            }
        }

        /// <summary>
        /// Setting a non-null ValueType bypasses the flag-based mapping in ResolveValueType.
        /// </summary>
        public Type ValueType
        {
            get
            {
                return valueType;
            }
            set
            {
                valueType = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }
    }
}
