/*
 * Reports whether a type named by a stored string can be loaded.
 */
using System;

namespace IronPdf.Extensions
{
	internal static class TypeAvailability
	{
		public static bool IsTypeAvailable()
		{
			bool result;
			try
			{
				result = (Type.GetType(jydelf.pobmof(15065)) != null);
			}
			catch (Exception)
			{
				result = false;
			}
			return result;
		}
	}
}
