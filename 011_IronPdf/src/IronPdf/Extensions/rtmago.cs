using System;
namespace IronPdf.Extensions
{
	/// <summary>
	/// Naming
	/// </summary>
	internal partial class rtmago : rtmagc
	{

		/// <summary>
		/// Table-Tag
		/// </summary>
		public const string obbvts = "name";//Naming
 
		/// <summary>
		/// Format selector
		/// </summary>
		public ushort obbvub;

		/// <summary>
		/// License
		/// </summary>
		public string obbvwz = string.Empty;

		/// <summary>
		/// Version
		/// </summary>
		public string obbvxa = string.Empty;

		/// <summary>
		/// PostScript name for this font
		/// </summary>
		public string obbvxb = string.Empty;

		public ushort obbvxc;

		public ushort obbvxd;

		private byte[] obbvxe;

		/// <summary>
		/// Construct the table
		/// </summary>
		public rtmago(rtmaga san)
			: base(san, rtmakz.ynaqsc("", 63721)) //name
		{

			hrhccy();
		}

		private vgewhy zkk()
		{
			return new vgewhy()
			{
				jjfnvf = obbvty.zka(),
				jjfnvg = obbvty.zka(),
				jjfnvh = obbvty.zka(),
				jjfnvi = obbvty.zka(),
				jjfnvj = obbvty.zka(),
				jjfnvk = obbvty.zka()
			};
		}
		private class vgewhy
		{
			/// <summary>
			/// Platform id specific for this platform.
			/// </summary>
			public ushort jjfnvf;

			/// <summary>
			/// Platform specific encoding id.
			/// </summary>
			public ushort jjfnvg;

			/// <summary>
			/// Language id.
			/// </summary>
			public ushort jjfnvh;

			/// <summary>
			/// Name of this instance inside the 'name' table.
			/// </summary>
			public ushort jjfnvi;

			/// <summary>
			/// Length of name in bytes.
			/// </summary>
			public ushort jjfnvj;

			/// <summary>
			/// Position of name within the 'name' table. String storage is offset -> Format + Count * 12 + Offset
			/// </summary>
			public ushort jjfnvk;
		}
	}

}
