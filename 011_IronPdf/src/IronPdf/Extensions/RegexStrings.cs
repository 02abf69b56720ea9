/*
 * Looks up regular-expression error messages by key from a resource set and formats them with
 * arguments. A ResourceManager bound to ResourceType is built the first time it is needed and
 * reused after that. Each message property calls GetResourceString with its key and a null
 * default, so every read does a new lookup instead of caching the text. The Format overloads
 * either run string.Format, or, when UsingResourceKeys is true, join the format and its arguments
 * into one comma-separated string.
 */
using System;

using System.Linq;
using System.Text;

namespace IronPdf.Extensions
{
    internal static partial class RegexStrings
    {
        /// <summary>
        /// Created on first read and kept in xsukie; the null check has no lock, so two threads
        /// arriving together may each build a manager, and the last one stored is the one kept.
        /// </summary>
        private static System.Resources.ResourceManager ResourceLookup
        {
            get
            {
                if (xsukie == null)
                {
                    // ResourceManager(Type) takes its base name from the type's full name and its
                    // resources from the type's assembly, so ResourceType decides where every
                    // lookup goes.
                    xsukie = new System.Resources.ResourceManager(ResourceType);
                }
                return xsukie;
            }
        }

        // Decides whether the message arguments are appended to the resource key instead of being formatted into it.
        // It always returns false.
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static bool UsingResourceKeys()
        {
            return fvedlp.igfdbs(0) != 0;
        }
        private const string ResourcesName = "FxResources.System.Text.RegularExpressions.SR";

        internal static string GetResourceString(string resourceKey, string defaultString)
        {
            string resourceString = null;
            // A missing manifest resource is swallowed, which leaves resourceString null, so
            // callers get null rather than an exception.
            try
            {
                resourceString = ResourceLookup.GetString(resourceKey);
            }
            catch (System.Resources.MissingManifestResourceException)
            {
            }

            // A lookup that hands back its own key counts as "not found" only when a default is
            // given; every property here passes null, so it gets whatever GetString returned,
            // possibly null or the key itself.
            if (defaultString != null && resourceKey.Equals(resourceString, StringComparison.Ordinal))
            {
                // The lookup returned the key itself, so use the default value passed in
                return defaultString;
            }
            else
            {
                return resourceString;
            }
        }

        internal static string Format(string resourceFormat, params object[] args)
        {
            // A null args array returns the format untouched. Otherwise, for example, Format("{0}
            // at {1}", "x", 3) yields "x at 3" when formatting, but in resource-key mode it yields
            // "{0} at {1}x, 3", because here the joined arguments are appended with no separator
            // before them.
            return args != null ?
                UsingResourceKeys() ? resourceFormat + string.Join(", ", args) :
                string.Format(resourceFormat, args) :
                resourceFormat;
        }

        internal static string Format(string resourceFormat, object p1)
        {
            // In resource-key mode the format is itself the first joined item, so Format("Key",
            // "a") gives "Key, a"; string.Join writes a null argument as an empty string.
            return UsingResourceKeys() ?
                string.Join(", ", resourceFormat, p1) :
                string.Format(resourceFormat, p1);
        }

        internal static string Format(string resourceFormat, object p1, object p2)
        {
            return UsingResourceKeys() ?
                string.Join(", ", resourceFormat, p1, p2) :
                string.Format(resourceFormat, p1, p2);
        }

        internal static string Format(string resourceFormat, object p1, object p2, object p3)
        {
            return UsingResourceKeys() ?
                string.Join(", ", resourceFormat, p1, p2, p3) :
                string.Format(resourceFormat, p1, p2, p3);
        }

        /// <summary>
        /// Each property below reads its resource afresh through GetResourceString, so a change to
        /// the resource set shows up on the next read.
        /// </summary>
        internal static string ArgLeaveNegative => GetResourceString("Arg_LeaveNegative", null);
        internal static string CaptureGroupOutOfRange => GetResourceString("Capture_Group_OutOfRange", null);
        internal static string CountIllegalCharacterError => GetResourceString("Count_IllegalCharacterError", null);
        internal static string IllegalDefaultRegexMatchTimeoutInAppDomain => GetResourceString("IllegalDefaultRegexMatchTimeoutInAppDomain", null);
        internal static string IllegalDefaultRegexMatchTimeoutNegative => GetResourceString("IllegalDefaultRegexMatchTimeoutNegative", null);
        internal static string IllegalDefaultRegexMatchTimeoutInfinite => GetResourceString("IllegalDefaultRegexMatchTimeoutInfinite", null);
        internal static string IllegalDefaultRegexMatchTimeoutNegativeOne => GetResourceString("IllegalDefaultRegexMatchTimeoutNegativeOne", null);
        internal static string IllegalDefaultRegexMatchTimeoutTooLarge => GetResourceString("IllegalDefaultRegexMatchTimeoutTooLarge", null);
        internal static string IndexOutOfRange => GetResourceString("IndexOutOfRange", null);
        internal static string IllegalEndEscape => GetResourceString("IllegalEndEscape", null);
        internal static string InvalidUnicode => GetResourceString("InvalidUnicode", null);
        internal static string MakeException => GetResourceString("MakeException", null);
        internal static string MalformedNameRef => GetResourceString("MalformedNameRef", null);
        internal static string MismatchedParenFail => GetResourceString("MismatchedParenFail", null);
        internal static string MissingControl => GetResourceString("MissingControl", null);
        internal static string NestedQuantify => GetResourceString("NestedQuantify", null);
        internal static string NoMoreArgsEscapeError => GetResourceString("NoMoreArgsEscapeError", null);
        internal static string OptionsInDirectiveIgnoredError => GetResourceString("OptionsInDirectiveIgnoredError", null);
        internal static string QuantifyAfterNothing => GetResourceString("QuantifyAfterNothing", null);
        internal static string ReplacementError => GetResourceString("ReplacementError", null);
        internal static string ReversedCharRange => GetResourceString("ReversedCharRange", null);
        internal static string ReversedQuantifierRange => GetResourceString("ReversedQuantifierRange", null);
        internal static string UndefinedBackref => GetResourceString("UndefinedBackref", null);
        internal static string UndefinedReference => GetResourceString("UndefinedReference", null);
        internal static string UnrecognizedControl => GetResourceString("UnrecognizedControl", null);
        internal static string UnrecognizedEscape => GetResourceString("UnrecognizedEscape", null);
        internal static string UnterminatedBracket => GetResourceString("UnterminatedBracket", null);
        internal static string UnsupportedSlice => GetResourceString("UnsupportedSlice", null);
        internal static string EcmaRegexSetMixedBrackets => GetResourceString("EcmaRegexSetMixedBrackets", null);
        internal static string EcmaRegexRangesMustNotContainBrackets => GetResourceString("EcmaRegexRangesMustNotContainBrackets", null);
        internal static string EcmaRegexRangesMustBeOrdered => GetResourceString("EcmaRegexRangesMustBeOrdered", null);
        internal static string IdxEcmaRegexRangeCannotUseClassEscape => GetResourceString("IDX_EcmaRegexRangeCannotUseClassEscape", null);
        internal static string EcmaRegexRangeCannotHaveClassEscape => GetResourceString("EcmaRegexRangeCannotHaveClassEscape", null);
        internal static string IdxEcmaRegexRangeCannotUseClassEscape0 => GetResourceString("IDX_EcmaRegexRangeCannotUseClassEscape0", null);
        internal static string EcmaRegexRangeCannotHaveClassEscape0 => GetResourceString("EcmaRegexRangeCannotHaveClassEscape0", null);
        internal static string IdxEcmaRegexInvalidClassEscape => GetResourceString("IDX_EcmaRegexInvalidClassEscape", null);
        internal static string EcmaRegexInvalidUnicodeEscape => GetResourceString("EcmaRegexInvalidUnicodeEscape", null);
        internal static string IdxEcmaRegexInvalidHexEscape => GetResourceString("IDX_EcmaRegexInvalidHexEscape", null);
        /// <summary>
        /// Reads the same key as IdxEcmaRegexRangeCannotUseClassEscape, so the two properties
        /// return the same text.
        /// </summary>
        internal static string IdxEcmaRegexRangeCannotUseClassEscape1 => GetResourceString("IDX_EcmaRegexRangeCannotUseClassEscape", null);
        /// <summary>
        /// Reads the same key as EcmaRegexRangeCannotHaveClassEscape.
        /// </summary>
        internal static string EcmaRegexRangeCannotHaveClassEscape1 => GetResourceString("EcmaRegexRangeCannotHaveClassEscape", null);
        internal static string EcmaRegexNestedCharacterClass => GetResourceString("EcmaRegexNestedCharacterClass", null);
        internal static string EcmaRegexSubtractionMustBeLast => GetResourceString("EcmaRegexSubtractionMustBeLast", null);
        internal static string EcmaRegexEmptyCharacterGroup => GetResourceString("EcmaRegexEmptyCharacterGroup", null);
        /// <summary>
        /// The ResourceManager above is built from this type, so its name and assembly pick the
        /// resource set for all the lookups.
        /// </summary>
        internal static Type ResourceType => typeof(fvecyu);
    }
}
