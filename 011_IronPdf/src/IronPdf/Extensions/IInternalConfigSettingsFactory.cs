/*
 * Takes an IInternalConfigSystem plus an initComplete flag; CompleteInit has no parameters.
 */
namespace IronPdf.Extensions
{
	internal interface IInternalConfigSettingsFactory
	{
		void SetConfigurationSystem(IInternalConfigSystem internalConfigSystem, bool initComplete);

		void CompleteInit();
	}
}
