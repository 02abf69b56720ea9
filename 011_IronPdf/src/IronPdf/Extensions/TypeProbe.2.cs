using System;
namespace IronPdf.Extensions
{
	/// <summary>
	/// This class is for internal use only.
	/// </summary>
	internal static class TypeProbe
	{
		/// <summary>
		/// This method is for internal use only.
		/// </summary>
		public static bool IsMarkerTypeLoaded()
		{
			try
			{
				return Type.GetType("prubwy.gkadkoblzkdjbujewansdkdlfhelglhckekpcgjfkj") != null;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}
}
