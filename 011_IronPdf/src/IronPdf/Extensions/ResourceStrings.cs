/*
 * Supplies message text and formats it. Each ResourceN property asks kihvnn for the entry whose
 * key jydelf.pobmof yields for that property's fixed number. The Format overloads either
 * substitute arguments with string.Format or, when UsingResourceKeys reports true, append the
 * arguments after the format, joined by a separator.
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
    internal static partial class ResourceStrings
    {
        /// <summary>
        /// Because this is a const, its value is compiled directly into any code that reads it.
        /// </summary>
        private const string ResourcesName = "FxResources.System.Xml.ReaderWriter.SR";

        /// <summary>
        /// NoInlining stops the JIT from folding this check into its callers, so it runs as its own
        /// method on every call.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool UsingResourceKeys()
        {
            // The result comes from comparing jydelg.pobmof(0) with zero, so it depends on that
            // method's result and not on any argument.
            return jydelg.pobmof(0) != 0;
        }

        /// <summary>
        /// Only this overload accepts a null array: a call such as Format(text, null) binds here,
        /// not to the single-object overload, because object[] is the more specific parameter type,
        /// and the text comes back untouched.
        /// </summary>
        internal static string Format(string format, params object[] args)
        {
            if (args == null)
            {
                return format;
            }
            // In resource-key mode the arguments are not placed into placeholders; each is turned
            // to text and appended after the format with the separator between, and a null element
            // adds an empty string.
            if (UsingResourceKeys())
            {
                return format + string.Join(jydelf.pobmof(507004), args);
            }
            // string.Format throws FormatException when a placeholder index is past the last
            // argument, e.g. "{1}" with a single argument.
            return string.Format(format, args);
        }

        /// <summary>
        /// A cast null such as Format(text, (object)null) lands here and is formatted, with the
        /// null argument shown as an empty string.
        /// </summary>
        internal static string Format(string format, object arg0)
        {
            if (UsingResourceKeys())
            {
                // Each overload fetches its own separator key, so the separators of different
                // overloads need not match.
                string separator = jydelf.pobmof(507001);
                // The array holds the format first and then the arguments in call order, which is
                // the order string.Join writes them.
                object[] parts = new object[jydelg.pobmof(2)];
                parts[jydelg.pobmof(0)] = format;
                parts[jydelg.pobmof(1)] = arg0;
                return string.Join(separator, parts);
            }
            // With the format "{0}" and arg0 42 the result is "42"; a null format throws
            // ArgumentNullException.
            return string.Format(format, arg0);
        }

        /// <summary>
        /// Same two paths as the single-argument form, with both arguments kept in call order.
        /// </summary>
        internal static string Format(string format, object arg0, object arg1)
        {
            if (UsingResourceKeys())
            {
                string separator = jydelf.pobmof(506998);
                object[] parts = new object[jydelg.pobmof(3)];
                parts[jydelg.pobmof(0)] = format;
                parts[jydelg.pobmof(1)] = arg0;
                parts[jydelg.pobmof(2)] = arg1;
                return string.Join(separator, parts);
            }
            // For example, "{0}-{1}" with 1 and 2 gives "1-2".
            return string.Format(format, arg0, arg1);
        }

        /// <summary>
        /// Three-argument form; resource-key mode writes the format followed by arg0, arg1 and
        /// arg2.
        /// </summary>
        internal static string Format(string format, object arg0, object arg1, object arg2)
        {
            if (UsingResourceKeys())
            {
                string separator = jydelf.pobmof(506995);
                // Slots are filled by index: the format goes in the first slot and the three
                // arguments follow it.
                object[] parts = new object[jydelg.pobmof(13)];
                parts[jydelg.pobmof(0)] = format;
                parts[jydelg.pobmof(1)] = arg0;
                parts[jydelg.pobmof(2)] = arg1;
                parts[jydelg.pobmof(3)] = arg2;
                return string.Join(separator, parts);
            }
            // A placeholder "{3}" here throws FormatException, since only three arguments exist.
            return string.Format(format, arg0, arg1, arg2);
        }

        /// <summary>
        /// Each property has an expression body, so every read calls jydelf.pobmof for the key and
        /// then kihvnn with a null second argument, and nothing is kept between reads.
        /// </summary>
        internal static string Resource001 => kihvnn(jydelf.pobmof(506992), null);
        internal static string Resource002 => kihvnn(jydelf.pobmof(506974), null);
        internal static string Resource003 => kihvnn(jydelf.pobmof(507817), null);
        internal static string Resource004 => kihvnn(jydelf.pobmof(507828), null);
        internal static string Resource005 => kihvnn(jydelf.pobmof(507800), null);
        internal static string Resource006 => kihvnn(jydelf.pobmof(507897), null);
        internal static string Resource007 => kihvnn(jydelf.pobmof(507847), null);
        internal static string Resource008 => kihvnn(jydelf.pobmof(507861), null);
        internal static string Resource009 => kihvnn(jydelf.pobmof(507682), null);
        internal static string Resource010 => kihvnn(jydelf.pobmof(507648), null);
        internal static string Resource011 => kihvnn(jydelf.pobmof(507755), null);
        /// <summary>
        /// Property numbers only name the members. The key numbers passed in do not follow property
        /// order: Resource001 uses 506992 while Resource003 uses 507817, so neither number can be
        /// worked out from the other.
        /// </summary>
        internal static string Resource012 => kihvnn(jydelf.pobmof(507771), null);
        internal static string Resource013 => kihvnn(jydelf.pobmof(507718), null);
        internal static string Resource014 => kihvnn(jydelf.pobmof(507733), null);
        internal static string Resource015 => kihvnn(jydelf.pobmof(507580), null);
        internal static string Resource016 => kihvnn(jydelf.pobmof(507528), null);
        internal static string Resource017 => kihvnn(jydelf.pobmof(507542), null);
        internal static string Resource018 => kihvnn(jydelf.pobmof(507640), null);
        internal static string Resource019 => kihvnn(jydelf.pobmof(507590), null);
        internal static string Resource020 => kihvnn(jydelf.pobmof(507433), null);
        internal static string Resource021 => kihvnn(jydelf.pobmof(507443), null);
        internal static string Resource022 => kihvnn(jydelf.pobmof(507421), null);
        internal static string Resource023 => kihvnn(jydelf.pobmof(507493), null);
        internal static string Resource024 => kihvnn(jydelf.pobmof(507507), null);
        internal static string Resource025 => kihvnn(jydelf.pobmof(507486), null);
        internal static string Resource026 => kihvnn(jydelf.pobmof(507472), null);
        internal static string Resource027 => kihvnn(jydelf.pobmof(506299), null);
        internal static string Resource028 => kihvnn(jydelf.pobmof(506241), null);
        internal static string Resource029 => kihvnn(jydelf.pobmof(506257), null);
        internal static string Resource030 => kihvnn(jydelf.pobmof(506367), null);
        internal static string Resource031 => kihvnn(jydelf.pobmof(506315), null);
        /// <summary>
        /// To add a message, add a property with a key number that jydelf.pobmof accepts; reusing
        /// another property's number passes the same key to kihvnn under two names.
        /// </summary>
        internal static string Resource032 => kihvnn(jydelf.pobmof(506327), null);
        internal static string Resource033 => kihvnn(jydelf.pobmof(506148), null);
        internal static string Resource034 => kihvnn(jydelf.pobmof(506160), null);
        internal static string Resource035 => kihvnn(jydelf.pobmof(506142), null);
        internal static string Resource036 => kihvnn(jydelf.pobmof(506218), null);
        internal static string Resource037 => kihvnn(jydelf.pobmof(506225), null);
        internal static string Resource038 => kihvnn(jydelf.pobmof(506204), null);
        internal static string Resource039 => kihvnn(jydelf.pobmof(506025), null);
        internal static string Resource040 => kihvnn(jydelf.pobmof(506037), null);
        internal static string Resource041 => kihvnn(jydelf.pobmof(506015), null);
        internal static string Resource042 => kihvnn(jydelf.pobmof(506109), null);
        internal static string Resource043 => kihvnn(jydelf.pobmof(506056), null);
        internal static string Resource044 => kihvnn(jydelf.pobmof(506065), null);
        internal static string Resource045 => kihvnn(jydelf.pobmof(505906), null);
        internal static string Resource046 => kihvnn(jydelf.pobmof(505886), null);
        internal static string Resource047 => kihvnn(jydelf.pobmof(505959), null);
        internal static string Resource048 => kihvnn(jydelf.pobmof(505970), null);
        internal static string Resource049 => kihvnn(jydelf.pobmof(505947), null);
        internal static string Resource050 => kihvnn(jydelf.pobmof(506788), null);
        internal static string Resource051 => kihvnn(jydelf.pobmof(506767), null);
        /// <summary>
        /// Text returned here that contains placeholders can be passed as the format to one of the
        /// Format overloads above.
        /// </summary>
        internal static string Resource052 => kihvnn(jydelf.pobmof(506777), null);
        internal static string Resource053 => kihvnn(jydelf.pobmof(506852), null);
        internal static string Resource054 => kihvnn(jydelf.pobmof(506825), null);
        internal static string Resource055 => kihvnn(jydelf.pobmof(506838), null);
        internal static string Resource056 => kihvnn(jydelf.pobmof(506657), null);
        internal static string Resource057 => kihvnn(jydelf.pobmof(506633), null);
        internal static string Resource058 => kihvnn(jydelf.pobmof(506727), null);
        internal static string Resource059 => kihvnn(jydelf.pobmof(506695), null);
        internal static string Resource060 => kihvnn(jydelf.pobmof(506708), null);
        internal static string Resource061 => kihvnn(jydelf.pobmof(506556), null);
        internal static string Resource062 => kihvnn(jydelf.pobmof(506503), null);
        internal static string Resource063 => kihvnn(jydelf.pobmof(506515), null);
        internal static string Resource064 => kihvnn(jydelf.pobmof(506621), null);
        internal static string Resource065 => kihvnn(jydelf.pobmof(506561), null);
        internal static string Resource066 => kihvnn(jydelf.pobmof(506405), null);
        internal static string Resource067 => kihvnn(jydelf.pobmof(506371), null);
        internal static string Resource068 => kihvnn(jydelf.pobmof(506471), null);
        internal static string Resource069 => kihvnn(jydelf.pobmof(506440), null);
        internal static string Resource070 => kihvnn(jydelf.pobmof(501158), null);
        internal static string Resource071 => kihvnn(jydelf.pobmof(501127), null);
        internal static string Resource072 => kihvnn(jydelf.pobmof(501230), null);
        internal static string Resource073 => kihvnn(jydelf.pobmof(501198), null);
        internal static string Resource074 => kihvnn(jydelf.pobmof(501200), null);
        internal static string Resource075 => kihvnn(jydelf.pobmof(501005), null);
        internal static string Resource076 => kihvnn(jydelf.pobmof(501102), null);
        internal static string Resource077 => kihvnn(jydelf.pobmof(501068), null);
        internal static string Resource078 => kihvnn(jydelf.pobmof(501074), null);
        internal static string Resource079 => kihvnn(jydelf.pobmof(500913), null);
        internal static string Resource080 => kihvnn(jydelf.pobmof(500895), null);
        internal static string Resource081 => kihvnn(jydelf.pobmof(500988), null);
        internal static string Resource082 => kihvnn(jydelf.pobmof(500957), null);
        internal static string Resource083 => kihvnn(jydelf.pobmof(500796), null);
        internal static string Resource084 => kihvnn(jydelf.pobmof(500746), null);
        internal static string Resource085 => kihvnn(jydelf.pobmof(500754), null);
        internal static string Resource086 => kihvnn(jydelf.pobmof(500859), null);
        internal static string Resource087 => kihvnn(jydelf.pobmof(500806), null);
        internal static string Resource088 => kihvnn(jydelf.pobmof(501677), null);
        internal static string Resource089 => kihvnn(jydelf.pobmof(501687), null);
        internal static string Resource090 => kihvnn(jydelf.pobmof(501648), null);
        internal static string Resource091 => kihvnn(jydelf.pobmof(501747), null);
        internal static string Resource092 => kihvnn(jydelf.pobmof(501726), null);
        internal static string Resource093 => kihvnn(jydelf.pobmof(501536), null);
        internal static string Resource094 => kihvnn(jydelf.pobmof(501513), null);
        internal static string Resource095 => kihvnn(jydelf.pobmof(501525), null);
        internal static string Resource096 => kihvnn(jydelf.pobmof(501622), null);
        internal static string Resource097 => kihvnn(jydelf.pobmof(501597), null);
        internal static string Resource098 => kihvnn(jydelf.pobmof(501413), null);
        internal static string Resource099 => kihvnn(jydelf.pobmof(501389), null);
        internal static string Resource100 => kihvnn(jydelf.pobmof(501406), null);
        internal static string Resource101 => kihvnn(jydelf.pobmof(501485), null);
        internal static string Resource102 => kihvnn(jydelf.pobmof(501494), null);
        internal static string Resource103 => kihvnn(jydelf.pobmof(501469), null);
        internal static string Resource104 => kihvnn(jydelf.pobmof(501456), null);
        internal static string Resource105 => kihvnn(jydelf.pobmof(501310), null);
        internal static string Resource106 => kihvnn(jydelf.pobmof(501249), null);
        internal static string Resource107 => kihvnn(jydelf.pobmof(501375), null);
        internal static string Resource108 => kihvnn(jydelf.pobmof(501317), null);
        internal static string Resource109 => kihvnn(jydelf.pobmof(501328), null);
        internal static string Resource110 => kihvnn(jydelf.pobmof(500152), null);
        internal static string Resource111 => kihvnn(jydelf.pobmof(500121), null);
        internal static string Resource112 => kihvnn(jydelf.pobmof(500196), null);
        internal static string Resource113 => kihvnn(jydelf.pobmof(500172), null);
        internal static string Resource114 => kihvnn(jydelf.pobmof(500185), null);
        internal static string Resource115 => kihvnn(jydelf.pobmof(500011), null);
        internal static string Resource116 => kihvnn(jydelf.pobmof(500024), null);
        internal static string Resource117 => kihvnn(jydelf.pobmof(499997), null);
        internal static string Resource118 => kihvnn(jydelf.pobmof(500078), null);
        internal static string Resource119 => kihvnn(jydelf.pobmof(500092), null);
        /// <summary>
        /// None of these expressions runs until its getter is called, so an unread property costs
        /// nothing.
        /// </summary>
        internal static string Resource120 => kihvnn(jydelf.pobmof(500045), null);
        internal static string Resource121 => kihvnn(jydelf.pobmof(500063), null);
        internal static string Resource122 => kihvnn(jydelf.pobmof(499887), null);
        internal static string Resource123 => kihvnn(jydelf.pobmof(499893), null);
        internal static string Resource124 => kihvnn(jydelf.pobmof(499843), null);
        internal static string Resource125 => kihvnn(jydelf.pobmof(499860), null);
        internal static string Resource126 => kihvnn(jydelf.pobmof(499965), null);
        internal static string Resource127 => kihvnn(jydelf.pobmof(499954), null);
        internal static string Resource128 => kihvnn(jydelf.pobmof(499934), null);
        internal static string Resource129 => kihvnn(jydelf.pobmof(499753), null);
        internal static string Resource130 => kihvnn(jydelf.pobmof(499724), null);
        internal static string Resource131 => kihvnn(jydelf.pobmof(499817), null);
        internal static string Resource132 => kihvnn(jydelf.pobmof(499784), null);
        internal static string Resource133 => kihvnn(jydelf.pobmof(499797), null);
        internal static string Resource134 => kihvnn(jydelf.pobmof(500671), null);
        internal static string Resource135 => kihvnn(jydelf.pobmof(500614), null);
        internal static string Resource136 => kihvnn(jydelf.pobmof(500713), null);
        internal static string Resource137 => kihvnn(jydelf.pobmof(500684), null);
        internal static string Resource138 => kihvnn(jydelf.pobmof(500693), null);
        internal static string Resource139 => kihvnn(jydelf.pobmof(500512), null);
        internal static string Resource140 => kihvnn(jydelf.pobmof(500492), null);
        internal static string Resource141 => kihvnn(jydelf.pobmof(500589), null);
        internal static string Resource142 => kihvnn(jydelf.pobmof(500597), null);
        internal static string Resource143 => kihvnn(jydelf.pobmof(500570), null);
        internal static string Resource144 => kihvnn(jydelf.pobmof(500414), null);
        internal static string Resource145 => kihvnn(jydelf.pobmof(500364), null);
        internal static string Resource146 => kihvnn(jydelf.pobmof(500370), null);
        internal static string Resource147 => kihvnn(jydelf.pobmof(500426), null);
        internal static string Resource148 => kihvnn(jydelf.pobmof(500433), null);
        internal static string Resource149 => kihvnn(jydelf.pobmof(500281), null);
        internal static string Resource150 => kihvnn(jydelf.pobmof(500245), null);
        internal static string Resource151 => kihvnn(jydelf.pobmof(500347), null);
        internal static string Resource152 => kihvnn(jydelf.pobmof(500294), null);
        internal static string Resource153 => kihvnn(jydelf.pobmof(500307), null);
        /// <summary>
        /// Because every read goes through kihvnn at that moment, an exception inside it appears
        /// where the property is read, not when the type loads.
        /// </summary>
        internal static string Resource154 => kihvnn(jydelf.pobmof(503223), null);
        internal static string Resource155 => kihvnn(jydelf.pobmof(503198), null);
        internal static string Resource156 => kihvnn(jydelf.pobmof(503293), null);
        internal static string Resource157 => kihvnn(jydelf.pobmof(503263), null);
        internal static string Resource158 => kihvnn(jydelf.pobmof(503094), null);
        internal static string Resource159 => kihvnn(jydelf.pobmof(503058), null);

        /// <summary>
        /// Returns the Type object for jydeai; typeof gives the same instance on every read, so it
        /// can be compared by reference.
        /// </summary>
        internal static Type ResourceType => typeof(jydeai);
    }
}
