/*
 * Hands out strings held in oqljlw. Some accessors return an oqljlw field directly. Others pass an
 * oqljlw template field plus one to three arguments to oqljlw.arooae, arooaf or arooag, and which
 * of the three is called depends on the argument count.
 */
namespace IronPdf.Extensions
{
	internal static class oqljvv
	{
		internal static string cewxjb
		{
			get
			{
				return oqljlw.jneqgy;
			}
		}

		internal static string cewxjc
		{
			get
			{
				return oqljlw.jneqgz;
			}
		}

		/// <summary>
		/// Each pfjmhe overload reads a different oqljlw field, so picking an overload changes the
		/// template as well as the arguments.
		/// </summary>
		internal static string pfjmhe(object arg0)
		{
			return oqljlw.arooae(oqljlw.jneqgp, arg0);
		}

		internal static string pfjmhe(object arg0, object arg1)
		{
			return oqljlw.arooaf(oqljlw.jneqgq, arg0, arg1);
		}

		/// <summary>
		/// The one-argument forms of pfjmhf and pfjmhg differ from pfjmhe only in the oqljlw field
		/// they pass.
		/// </summary>
		internal static string pfjmhf(object arg0)
		{
			return oqljlw.arooae(oqljlw.jneqep, arg0);
		}

		internal static string pfjmhg(object arg0)
		{
			return oqljlw.arooae(oqljlw.jneqeq, arg0);
		}

		internal static string cewxjd
		{
			get
			{
				return oqljlw.jneqha;
			}
		}

		internal static string cewxje
		{
			get
			{
				return oqljlw.jneqgt;
			}
		}

		internal static string cewxjf
		{
			get
			{
				return oqljlw.jneqhb;
			}
		}

		internal static string pfjmhe(object arg0, object arg1, object arg2)
		{
			return oqljlw.arooag(oqljlw.jneqhc, arg0, arg1, arg2);
		}

		internal static string pfjmhf(object arg0, object arg1)
		{
			return oqljlw.arooaf(oqljlw.jneqhd, arg0, arg1);
		}

		internal static string pfjmhg(object arg0, object arg1)
		{
			return oqljlw.arooaf(oqljlw.jneqhe, arg0, arg1);
		}

		internal static string pfjmhh(object arg0)
		{
			return oqljlw.arooae(oqljlw.jneqhf, arg0);
		}

		internal static string cewxjg
		{
			get
			{
				return oqljlw.jneqhg;
			}
		}

		internal static string cewxjh
		{
			get
			{
				return oqljlw.jneqhh;
			}
		}
	}
}
