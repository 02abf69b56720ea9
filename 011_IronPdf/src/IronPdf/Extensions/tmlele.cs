/*
 * Serves as the abstract base for element and attribute declarations, holding the shared name,
 * prefix, a flag and a vjwxdc kind that tmleld uses to pick which attributes to list.
 */
namespace IronPdf.Extensions
{
	internal abstract class tmlele
	{
		internal enum vjwxdc
		{
			qjnblw,
			qjnblx,
			qjnbly,
			qjnblz,
			qjnbma
		}

		protected string pfinsh;

		protected bool pfinsi;

		protected vjwxdc pfinsj;

		protected tmlejb pfinsg = tmlejb.efwqbb;

		protected tmlele(tmlejb name, string prefix)
		{
			pfinsg = name;
			pfinsh = prefix;
		}

		internal tmlejb Name
		{
			get
			{
				return pfinsg;
			}
			set
			{
				pfinsg = value;
			}
		}

		internal string bnoknn
		{
			get
			{
				// Callers never see null: an unset or null prefix reads as an empty string.
				if (pfinsh == null)
				{
					return string.Empty;
				}
				return pfinsh;
			}
			set
			{
				pfinsh = value;
			}
		}

		internal bool bnokno
		{
			get
			{
				return pfinsi;
			}
			set
			{
				pfinsi = value;
			}
		}

		internal vjwxdc bnoknp
		{
			get
			{
				return pfinsj;
			}
			set
			{
				pfinsj = value;
			}
		}
	}
}
