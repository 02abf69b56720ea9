/*
 * Single contract method, EnsureNetConfigLoaded, with no parameters and no result.
 */
namespace IronPdf.Extensions
{
	internal interface IConfigurationManagerHelper
	{
		void EnsureNetConfigLoaded();
	}
}
