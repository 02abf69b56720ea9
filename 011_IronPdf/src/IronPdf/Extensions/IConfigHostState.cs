/*
 * Three read-only state flags for a host, plus a parameterless Initialize.
 */
namespace IronPdf.Extensions
{
	internal interface IConfigHostState
	{
		bool IsInitialized { get; }

		bool IsReadOnly { get; }

		bool IsLoaded { get; }

		void Initialize();

	}
}
