/*
 * Groups twenty jbyyib values as static read-only fields reached through the type name; the
 * abstract class holds no instance state.
 */
namespace IronPdf.Extensions
{
	internal abstract class jbyyns
	{
		/// <summary>
		/// Protected and empty, so it can only run as the base constructor of a derived type.
		/// </summary>
		protected jbyyns()
		{
		}

		public static readonly jbyyib tiadyi;

		public static readonly jbyyib tiadyj;

		public static readonly jbyyib tiadyk;

		public static readonly jbyyib tiadyl;

		public static readonly jbyyib tiadym;

		public static readonly jbyyib tiadyn;

		public static readonly jbyyib tiadyo;

		public static readonly jbyyib tiadyp;

		public static readonly jbyyib tiadyq;

		public static readonly jbyyib tiadyr;

		public static readonly jbyyib tiadys;

		public static readonly jbyyib tiadyt;

		public static readonly jbyyib tiadyu;

		public static readonly jbyyib tiadyv;

		public static readonly jbyyib tiadyw;

		public static readonly jbyyib tiadyx;

		public static readonly jbyyib tiadyy;

		public static readonly jbyyib tiadyz;

		public static readonly jbyyib tiadza;

		public static readonly jbyyib tiadzb;
	}
}
