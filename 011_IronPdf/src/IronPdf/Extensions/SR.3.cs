/*
 * Gathers the string helpers of a partial SR class. Format overloads fill placeholders in a
 * resource template, and 159 properties, Resource001 to Resource159, each fetch a string through
 * GetResourceString, keyed by their own name with a null default. UsingResourceKeys returns false,
 * so every Format overload takes the string.Format path and the string.Join branches do not run.
 * ResourceType hands out the ResourceAnchor type object.
 */
namespace IronPdf.Extensions
{
    using System;
    using System.Runtime.CompilerServices;

    internal static partial class SR
    {
        /// <summary>Name of the internal type.</summary>
        private const string InternalTypeName = "FxResources.System.Xml.ReaderWriter.SR";

        /// <summary>
        /// NoInlining keeps this as a real method call; it returns the constant false, so every
        /// branch guarded by it is skipped as the code stands.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private static bool UsingResourceKeys() => false;

        #region Helper methods
        /// <summary>
        /// Fills the template from an argument array; string.Format throws FormatException when a
        /// placeholder index reaches past the array, while "{0} of {1}" with {3, 10} gives "3 of
        /// 10".
        /// </summary>
        internal static string Format(string resourceFormat, params object[] args)
        {
            // A null array skips formatting entirely, and the template comes back untouched with
            // its braces intact.
            if (args != null)
            {
                if (UsingResourceKeys())
                {
                    // In key mode the arguments are joined with ", " and appended straight after
                    // the template with no separator, so template "K" with {1, 2} gives "K1, 2".
                    return resourceFormat + string.Join(", ", args);
                }

                return string.Format(resourceFormat, args);
            }

            // Reached only when args is null.
            return resourceFormat;
        }

        /// <summary>
        /// One-value form; "{0}%" with 7 gives "7%", and a template that refers to {1} throws
        /// FormatException.
        /// </summary>
        internal static string Format(string resourceFormat, object p1)
        {
            // Unlike the array overload, string.Join here puts ", " between the template and the
            // value, so "K" with 1 gives "K, 1".
            if (UsingResourceKeys())
                return string.Join(", ", resourceFormat, p1);

            return string.Format(resourceFormat, p1);
        }

        /// <summary>
        /// Two-value form; "{0}/{1}" with 4 and 5 gives "4/5". In key mode it would give "K, 4, 5".
        /// </summary>
        internal static string Format(string resourceFormat, object p1, object p2)
        {
            if (UsingResourceKeys())
                return string.Join(", ", resourceFormat, p1, p2);

            return string.Format(resourceFormat, p1, p2);
        }

        /// <summary>
        /// Three-value form, following the same rules; "{0}-{1}-{2}" with 1, 2 and 3 gives "1-2-3",
        /// and a placeholder {3} throws FormatException.
        /// </summary>
        internal static string Format(string resourceFormat, object p1, object p2, object p3)
        {
            if (UsingResourceKeys())
                return string.Join(", ", resourceFormat, p1, p2, p3);

            return string.Format(resourceFormat, p1, p2, p3);
        }
        #endregion

        /// <summary>
        /// Each property looks its string up again on every read, passing its own name through
        /// nameof as the key and null as the second argument. Renaming a property therefore changes
        /// the key it asks for, so the names must stay in step with the keys GetResourceString can
        /// find.
        /// </summary>
        internal static string Resource001 => GetResourceString(nameof(Resource001), null);
        internal static string Resource002 => GetResourceString(nameof(Resource002), null);
        internal static string Resource003 => GetResourceString(nameof(Resource003), null);
        internal static string Resource004 => GetResourceString(nameof(Resource004), null);
        internal static string Resource005 => GetResourceString(nameof(Resource005), null);
        internal static string Resource006 => GetResourceString(nameof(Resource006), null);
        internal static string Resource007 => GetResourceString(nameof(Resource007), null);
        internal static string Resource008 => GetResourceString(nameof(Resource008), null);
        internal static string Resource009 => GetResourceString(nameof(Resource009), null);
        internal static string Resource010 => GetResourceString(nameof(Resource010), null);
        internal static string Resource011 => GetResourceString(nameof(Resource011), null);
        internal static string Resource012 => GetResourceString(nameof(Resource012), null);
        internal static string Resource013 => GetResourceString(nameof(Resource013), null);
        internal static string Resource014 => GetResourceString(nameof(Resource014), null);
        internal static string Resource015 => GetResourceString(nameof(Resource015), null);
        internal static string Resource016 => GetResourceString(nameof(Resource016), null);
        internal static string Resource017 => GetResourceString(nameof(Resource017), null);
        internal static string Resource018 => GetResourceString(nameof(Resource018), null);
        internal static string Resource019 => GetResourceString(nameof(Resource019), null);
        internal static string Resource020 => GetResourceString(nameof(Resource020), null);
        internal static string Resource021 => GetResourceString(nameof(Resource021), null);
        internal static string Resource022 => GetResourceString(nameof(Resource022), null);
        internal static string Resource023 => GetResourceString(nameof(Resource023), null);
        internal static string Resource024 => GetResourceString(nameof(Resource024), null);
        internal static string Resource025 => GetResourceString(nameof(Resource025), null);
        internal static string Resource026 => GetResourceString(nameof(Resource026), null);
        internal static string Resource027 => GetResourceString(nameof(Resource027), null);
        internal static string Resource028 => GetResourceString(nameof(Resource028), null);
        internal static string Resource029 => GetResourceString(nameof(Resource029), null);
        internal static string Resource030 => GetResourceString(nameof(Resource030), null);
        internal static string Resource031 => GetResourceString(nameof(Resource031), null);
        internal static string Resource032 => GetResourceString(nameof(Resource032), null);
        internal static string Resource033 => GetResourceString(nameof(Resource033), null);
        internal static string Resource034 => GetResourceString(nameof(Resource034), null);
        internal static string Resource035 => GetResourceString(nameof(Resource035), null);
        internal static string Resource036 => GetResourceString(nameof(Resource036), null);
        internal static string Resource037 => GetResourceString(nameof(Resource037), null);
        internal static string Resource038 => GetResourceString(nameof(Resource038), null);
        internal static string Resource039 => GetResourceString(nameof(Resource039), null);
        internal static string Resource040 => GetResourceString(nameof(Resource040), null);
        internal static string Resource041 => GetResourceString(nameof(Resource041), null);
        internal static string Resource042 => GetResourceString(nameof(Resource042), null);
        internal static string Resource043 => GetResourceString(nameof(Resource043), null);
        internal static string Resource044 => GetResourceString(nameof(Resource044), null);
        internal static string Resource045 => GetResourceString(nameof(Resource045), null);
        internal static string Resource046 => GetResourceString(nameof(Resource046), null);
        internal static string Resource047 => GetResourceString(nameof(Resource047), null);
        internal static string Resource048 => GetResourceString(nameof(Resource048), null);
        internal static string Resource049 => GetResourceString(nameof(Resource049), null);
        internal static string Resource050 => GetResourceString(nameof(Resource050), null);
        internal static string Resource051 => GetResourceString(nameof(Resource051), null);
        internal static string Resource052 => GetResourceString(nameof(Resource052), null);
        internal static string Resource053 => GetResourceString(nameof(Resource053), null);
        internal static string Resource054 => GetResourceString(nameof(Resource054), null);
        internal static string Resource055 => GetResourceString(nameof(Resource055), null);
        internal static string Resource056 => GetResourceString(nameof(Resource056), null);
        internal static string Resource057 => GetResourceString(nameof(Resource057), null);
        internal static string Resource058 => GetResourceString(nameof(Resource058), null);
        internal static string Resource059 => GetResourceString(nameof(Resource059), null);
        internal static string Resource060 => GetResourceString(nameof(Resource060), null);
        internal static string Resource061 => GetResourceString(nameof(Resource061), null);
        internal static string Resource062 => GetResourceString(nameof(Resource062), null);
        internal static string Resource063 => GetResourceString(nameof(Resource063), null);
        internal static string Resource064 => GetResourceString(nameof(Resource064), null);
        internal static string Resource065 => GetResourceString(nameof(Resource065), null);
        internal static string Resource066 => GetResourceString(nameof(Resource066), null);
        internal static string Resource067 => GetResourceString(nameof(Resource067), null);
        internal static string Resource068 => GetResourceString(nameof(Resource068), null);
        internal static string Resource069 => GetResourceString(nameof(Resource069), null);
        internal static string Resource070 => GetResourceString(nameof(Resource070), null);
        internal static string Resource071 => GetResourceString(nameof(Resource071), null);
        internal static string Resource072 => GetResourceString(nameof(Resource072), null);
        internal static string Resource073 => GetResourceString(nameof(Resource073), null);
        internal static string Resource074 => GetResourceString(nameof(Resource074), null);
        internal static string Resource075 => GetResourceString(nameof(Resource075), null);
        internal static string Resource076 => GetResourceString(nameof(Resource076), null);
        internal static string Resource077 => GetResourceString(nameof(Resource077), null);
        internal static string Resource078 => GetResourceString(nameof(Resource078), null);
        internal static string Resource079 => GetResourceString(nameof(Resource079), null);
        internal static string Resource080 => GetResourceString(nameof(Resource080), null);
        internal static string Resource081 => GetResourceString(nameof(Resource081), null);
        internal static string Resource082 => GetResourceString(nameof(Resource082), null);
        internal static string Resource083 => GetResourceString(nameof(Resource083), null);
        internal static string Resource084 => GetResourceString(nameof(Resource084), null);
        internal static string Resource085 => GetResourceString(nameof(Resource085), null);
        internal static string Resource086 => GetResourceString(nameof(Resource086), null);
        internal static string Resource087 => GetResourceString(nameof(Resource087), null);
        internal static string Resource088 => GetResourceString(nameof(Resource088), null);
        internal static string Resource089 => GetResourceString(nameof(Resource089), null);
        internal static string Resource090 => GetResourceString(nameof(Resource090), null);
        internal static string Resource091 => GetResourceString(nameof(Resource091), null);
        internal static string Resource092 => GetResourceString(nameof(Resource092), null);
        internal static string Resource093 => GetResourceString(nameof(Resource093), null);
        internal static string Resource094 => GetResourceString(nameof(Resource094), null);
        internal static string Resource095 => GetResourceString(nameof(Resource095), null);
        internal static string Resource096 => GetResourceString(nameof(Resource096), null);
        internal static string Resource097 => GetResourceString(nameof(Resource097), null);
        internal static string Resource098 => GetResourceString(nameof(Resource098), null);
        internal static string Resource099 => GetResourceString(nameof(Resource099), null);
        internal static string Resource100 => GetResourceString(nameof(Resource100), null);
        internal static string Resource101 => GetResourceString(nameof(Resource101), null);
        internal static string Resource102 => GetResourceString(nameof(Resource102), null);
        internal static string Resource103 => GetResourceString(nameof(Resource103), null);
        internal static string Resource104 => GetResourceString(nameof(Resource104), null);
        internal static string Resource105 => GetResourceString(nameof(Resource105), null);
        internal static string Resource106 => GetResourceString(nameof(Resource106), null);
        internal static string Resource107 => GetResourceString(nameof(Resource107), null);
        internal static string Resource108 => GetResourceString(nameof(Resource108), null);
        internal static string Resource109 => GetResourceString(nameof(Resource109), null);
        internal static string Resource110 => GetResourceString(nameof(Resource110), null);
        internal static string Resource111 => GetResourceString(nameof(Resource111), null);
        internal static string Resource112 => GetResourceString(nameof(Resource112), null);
        internal static string Resource113 => GetResourceString(nameof(Resource113), null);
        internal static string Resource114 => GetResourceString(nameof(Resource114), null);
        internal static string Resource115 => GetResourceString(nameof(Resource115), null);
        internal static string Resource116 => GetResourceString(nameof(Resource116), null);
        internal static string Resource117 => GetResourceString(nameof(Resource117), null);
        internal static string Resource118 => GetResourceString(nameof(Resource118), null);
        internal static string Resource119 => GetResourceString(nameof(Resource119), null);
        internal static string Resource120 => GetResourceString(nameof(Resource120), null);
        internal static string Resource121 => GetResourceString(nameof(Resource121), null);
        internal static string Resource122 => GetResourceString(nameof(Resource122), null);
        internal static string Resource123 => GetResourceString(nameof(Resource123), null);
        internal static string Resource124 => GetResourceString(nameof(Resource124), null);
        internal static string Resource125 => GetResourceString(nameof(Resource125), null);
        internal static string Resource126 => GetResourceString(nameof(Resource126), null);
        internal static string Resource127 => GetResourceString(nameof(Resource127), null);
        internal static string Resource128 => GetResourceString(nameof(Resource128), null);
        internal static string Resource129 => GetResourceString(nameof(Resource129), null);
        internal static string Resource130 => GetResourceString(nameof(Resource130), null);
        internal static string Resource131 => GetResourceString(nameof(Resource131), null);
        internal static string Resource132 => GetResourceString(nameof(Resource132), null);
        internal static string Resource133 => GetResourceString(nameof(Resource133), null);
        internal static string Resource134 => GetResourceString(nameof(Resource134), null);
        internal static string Resource135 => GetResourceString(nameof(Resource135), null);
        internal static string Resource136 => GetResourceString(nameof(Resource136), null);
        internal static string Resource137 => GetResourceString(nameof(Resource137), null);
        internal static string Resource138 => GetResourceString(nameof(Resource138), null);
        internal static string Resource139 => GetResourceString(nameof(Resource139), null);
        internal static string Resource140 => GetResourceString(nameof(Resource140), null);
        internal static string Resource141 => GetResourceString(nameof(Resource141), null);
        internal static string Resource142 => GetResourceString(nameof(Resource142), null);
        internal static string Resource143 => GetResourceString(nameof(Resource143), null);
        internal static string Resource144 => GetResourceString(nameof(Resource144), null);
        internal static string Resource145 => GetResourceString(nameof(Resource145), null);
        internal static string Resource146 => GetResourceString(nameof(Resource146), null);
        internal static string Resource147 => GetResourceString(nameof(Resource147), null);
        internal static string Resource148 => GetResourceString(nameof(Resource148), null);
        internal static string Resource149 => GetResourceString(nameof(Resource149), null);
        internal static string Resource150 => GetResourceString(nameof(Resource150), null);
        internal static string Resource151 => GetResourceString(nameof(Resource151), null);
        internal static string Resource152 => GetResourceString(nameof(Resource152), null);
        internal static string Resource153 => GetResourceString(nameof(Resource153), null);
        internal static string Resource154 => GetResourceString(nameof(Resource154), null);
        internal static string Resource155 => GetResourceString(nameof(Resource155), null);
        internal static string Resource156 => GetResourceString(nameof(Resource156), null);
        internal static string Resource157 => GetResourceString(nameof(Resource157), null);
        internal static string Resource158 => GetResourceString(nameof(Resource158), null);
        /// <summary>
        /// Resource159 closes the numbered run; a new string follows the same pattern, with the
        /// property name doubling as the lookup key.
        /// </summary>
        internal static string Resource159 => GetResourceString(nameof(Resource159), null);

        /// <summary>
        /// Returns the ResourceAnchor type object, which is the same on every read.
        /// </summary>
        internal static Type ResourceType => typeof(ResourceAnchor);
    }
}
