/*
 * Builds message text in one of two ways, and UsingResourceKeys chooses between them. When it
 * returns false, each Format overload hands off to string.Format, which fills the placeholders in
 * the format with the arguments. When it returns true, the overloads skip formatting and instead
 * join the format string and its arguments with a separator fetched from lmbyha.ykscjw. The
 * numbered Message properties each fetch a string from lmbyha.ykscjw and pass it through the
 * single-argument overload with a null argument. ResourceType exposes typeof(lmbxzx).
 */
using System;
using System.Runtime.CompilerServices;

namespace IronPdf.Extensions
{
	internal static class ResourceStrings
	{
		private const string ResourceTypeName = "FxResources.System.Xml.XmlDocument.SR";

		/// <summary>
		/// NoInlining keeps the JIT from copying this check into its callers, so each call site
		/// makes a real call to it.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private static bool UsingResourceKeys()
		{
			// True whenever lmbyhb.ykscjw(0) returns anything but zero; nothing is cached, so the
			// value is read again on every call.
			return lmbyhb.ykscjw(0) != 0;
		}

		internal static string Format(string format, params object[] args)
		{
			// A null array would make string.Format throw ArgumentNullException. Here it returns
			// format unchanged, in either mode, because this check runs first.
			if (args == null)
			{
				return format;
			}
			if (UsingResourceKeys())
			{
				// The args array is joined as is, so format is prepended with no separator and
				// only the arguments are separated. For example, format "F" with args {1, 2} gives
				// "F1", then the separator, then "2". Null elements join as empty strings.
				return format + string.Join(lmbyha.ykscjw(507958), args);
			}
			return string.Format(format, args);
		}

		/// <summary>
		/// All Message properties reach this overload, because their (string)null argument converts
		/// to object but not to object[].
		/// </summary>
		internal static string Format(string format, object arg0)
		{
			if (UsingResourceKeys())
			{
				// Each overload fetches its own separator with a different lmbyha.ykscjw argument,
				// so nothing here makes the separators match.
				string separator = lmbyha.ykscjw(507955);
				// The array length and both indices come from lmbyhb.ykscjw, so the slots that
				// hold format and arg0 depend on those results. Any slot left unassigned stays
				// null, and string.Join writes it as an empty string, so it adds only a separator.
				object[] parts = new object[lmbyhb.ykscjw(7)];
				parts[lmbyhb.ykscjw(0)] = format;
				parts[lmbyhb.ykscjw(1)] = arg0;
				return string.Join(separator, parts);
			}
			// With arg0 null, a {0} placeholder renders empty, and a format with no placeholders
			// comes back unchanged. A null format makes string.Format throw ArgumentNullException.
			return string.Format(format, arg0);
		}

		internal static string Format(string format, object arg0, object arg1)
		{
			if (UsingResourceKeys())
			{
				string separator = lmbyha.ykscjw(507952);
				// This array is sized by lmbyhb.ykscjw(18). The three-argument overload uses that
				// same call as the index for arg2.
				object[] parts = new object[lmbyhb.ykscjw(18)];
				parts[lmbyhb.ykscjw(0)] = format;
				parts[lmbyhb.ykscjw(1)] = arg0;
				parts[lmbyhb.ykscjw(7)] = arg1;
				return string.Join(separator, parts);
			}
			// A placeholder index above 1 in format makes string.Format throw FormatException.
			return string.Format(format, arg0, arg1);
		}

		internal static string Format(string format, object arg0, object arg1, object arg2)
		{
			if (UsingResourceKeys())
			{
				string separator = lmbyha.ykscjw(507917);
				// This array is sized by lmbyhb.ykscjw(8), which differs from the call the
				// two-argument overload uses for its length.
				object[] parts = new object[lmbyhb.ykscjw(8)];
				parts[lmbyhb.ykscjw(0)] = format;
				parts[lmbyhb.ykscjw(1)] = arg0;
				parts[lmbyhb.ykscjw(7)] = arg1;
				parts[lmbyhb.ykscjw(18)] = arg2;
				return string.Join(separator, parts);
			}
			// Placeholders {0} to {2} take arg0 to arg2; any higher index throws FormatException.
			return string.Format(format, arg0, arg1, arg2);
		}

		/// <summary>
		/// The text is recomputed on every read. In key mode the result is the fetched string
		/// joined with empty slots; otherwise it is string.Format output with a null argument.
		/// </summary>
		internal static string Message01 => Format(lmbyha.ykscjw(507914), (string)null);

		internal static string Message02 => Format(lmbyha.ykscjw(507927), (string)null);

		internal static string Message03 => Format(lmbyha.ykscjw(508000), (string)null);

		internal static string Message04 => Format(lmbyha.ykscjw(507975), (string)null);

		internal static string Message05 => Format(lmbyha.ykscjw(507985), (string)null);

		internal static string Message06 => Format(lmbyha.ykscjw(508856), (string)null);

		internal static string Message07 => Format(lmbyha.ykscjw(508830), (string)null);

		internal static string Message08 => Format(lmbyha.ykscjw(508896), (string)null);

		internal static string Message09 => Format(lmbyha.ykscjw(508871), (string)null);

		internal static string Message10 => Format(lmbyha.ykscjw(508880), (string)null);

		internal static string Message11 => Format(lmbyha.ykscjw(508726), (string)null);

		internal static string Message12 => Format(lmbyha.ykscjw(508702), (string)null);

		internal static string Message13 => Format(lmbyha.ykscjw(508773), (string)null);

		internal static string Message14 => Format(lmbyha.ykscjw(508787), (string)null);

		internal static string Message15 => Format(lmbyha.ykscjw(508761), (string)null);

		internal static string Message16 => Format(lmbyha.ykscjw(508604), (string)null);

		internal static string Message17 => Format(lmbyha.ykscjw(508547), (string)null);

		internal static string Message18 => Format(lmbyha.ykscjw(508567), (string)null);

		internal static string Message19 => Format(lmbyha.ykscjw(508642), (string)null);

		internal static string Message20 => Format(lmbyha.ykscjw(508659), (string)null);

		internal static string Message21 => Format(lmbyha.ykscjw(508612), (string)null);

		internal static string Message22 => Format(lmbyha.ykscjw(508624), (string)null);

		internal static string Message23 => Format(lmbyha.ykscjw(508476), (string)null);

		internal static string Message24 => Format(lmbyha.ykscjw(508421), (string)null);

		internal static string Message25 => Format(lmbyha.ykscjw(508440), (string)null);

		internal static string Message26 => Format(lmbyha.ykscjw(508520), (string)null);

		internal static string Message27 => Format(lmbyha.ykscjw(508536), (string)null);

		internal static string Message28 => Format(lmbyha.ykscjw(508485), (string)null);

		internal static string Message29 => Format(lmbyha.ykscjw(508498), (string)null);

		internal static string Message30 => Format(lmbyha.ykscjw(511397), (string)null);

		internal static string Message31 => Format(lmbyha.ykscjw(511412), (string)null);

		internal static string Message32 => Format(lmbyha.ykscjw(511391), (string)null);

		internal static string Message33 => Format(lmbyha.ykscjw(511469), (string)null);

		internal static string Message34 => Format(lmbyha.ykscjw(511485), (string)null);

		internal static string Message35 => Format(lmbyha.ykscjw(511431), (string)null);

		internal static string Message36 => Format(lmbyha.ykscjw(511440), (string)null);

		internal static string Message37 => Format(lmbyha.ykscjw(511242), (string)null);

		internal static string Message38 => Format(lmbyha.ykscjw(511253), (string)null);

		internal static string Message39 => Format(lmbyha.ykscjw(511357), (string)null);

		internal static string Message40 => Format(lmbyha.ykscjw(511298), (string)null);

		internal static string Message41 => Format(lmbyha.ykscjw(511149), (string)null);

		internal static string Message42 => Format(lmbyha.ykscjw(511155), (string)null);

		internal static string Message43 => Format(lmbyha.ykscjw(511127), (string)null);

		internal static string Message44 => Format(lmbyha.ykscjw(511202), (string)null);

		internal static string Message45 => Format(lmbyha.ykscjw(511217), (string)null);

		internal static string Message46 => Format(lmbyha.ykscjw(511189), (string)null);

		internal static string Message47 => Format(lmbyha.ykscjw(511038), (string)null);

		internal static string Message48 => Format(lmbyha.ykscjw(510985), (string)null);

		internal static string Message49 => Format(lmbyha.ykscjw(510996), (string)null);

		internal static string Message50 => Format(lmbyha.ykscjw(511073), (string)null);

		internal static string Message51 => Format(lmbyha.ykscjw(511049), (string)null);

		internal static string Message52 => Format(lmbyha.ykscjw(511067), (string)null);

		internal static string Message53 => Format(lmbyha.ykscjw(511910), (string)null);

		internal static string Message54 => Format(lmbyha.ykscjw(511926), (string)null);

		internal static string Message55 => Format(lmbyha.ykscjw(511893), (string)null);

		internal static string Message56 => Format(lmbyha.ykscjw(511992), (string)null);

		internal static string Message57 => Format(lmbyha.ykscjw(511957), (string)null);

		internal static string Message58 => Format(lmbyha.ykscjw(511796), (string)null);

		internal static string Message59 => Format(lmbyha.ykscjw(511744), (string)null);

		internal static string Message60 => Format(lmbyha.ykscjw(511849), (string)null);

		internal static string Message61 => Format(lmbyha.ykscjw(511864), (string)null);

		internal static string Message62 => Format(lmbyha.ykscjw(511821), (string)null);

		internal static string Message63 => Format(lmbyha.ykscjw(511837), (string)null);

		internal static string Message64 => Format(lmbyha.ykscjw(511660), (string)null);

		internal static string Message65 => Format(lmbyha.ykscjw(511631), (string)null);

		internal static string Message66 => Format(lmbyha.ykscjw(511640), (string)null);

		internal static string Message67 => Format(lmbyha.ykscjw(511718), (string)null);

		internal static string Message68 => Format(lmbyha.ykscjw(511728), (string)null);

		internal static string Message69 => Format(lmbyha.ykscjw(511704), (string)null);

		internal static string Message70 => Format(lmbyha.ykscjw(511525), (string)null);

		internal static string Message71 => Format(lmbyha.ykscjw(511542), (string)null);

		internal static string Message72 => Format(lmbyha.ykscjw(511492), (string)null);

		internal static string Message73 => Format(lmbyha.ykscjw(511505), (string)null);

		internal static string Message74 => Format(lmbyha.ykscjw(511606), (string)null);

		internal static string Message75 => Format(lmbyha.ykscjw(511558), (string)null);

		internal static string Message76 => Format(lmbyha.ykscjw(511579), (string)null);

		internal static string Message77 => Format(lmbyha.ykscjw(510380), (string)null);

		internal static string Message78 => Format(lmbyha.ykscjw(510397), (string)null);

		internal static string Message79 => Format(lmbyha.ykscjw(510363), (string)null);

		internal static string Message80 => Format(lmbyha.ykscjw(510438), (string)null);

		internal static string Message81 => Format(lmbyha.ykscjw(510449), (string)null);

		internal static string Message82 => Format(lmbyha.ykscjw(510429), (string)null);

		internal static string Message83 => Format(lmbyha.ykscjw(510251), (string)null);

		/// <summary>
		/// The last numbered message. Message01 through Message84 differ only in the argument
		/// passed to lmbyha.ykscjw.
		/// </summary>
		internal static string Message84 => Format(lmbyha.ykscjw(510262), (string)null);

		/// <summary>
		/// typeof yields the same Type instance on every read.
		/// </summary>
		internal static Type ResourceType => typeof(lmbxzx);
	}
}
