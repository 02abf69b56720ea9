/*
 * One configuration record: its path and stream name, init-error state, current and
 * last-known-good section lookup, refresh and removal.
 */
namespace IronPdf.Extensions
{
	internal interface IInternalConfigRecord
	{
		string ConfigPath { get; }

		string StreamName { get; }

		bool HasInitErrors { get; }

		void ThrowIfInitErrors();

		object GetSection(string configKey);

		object GetLkgSection(string configKey);

		void RefreshSection(string configKey);

		void Remove();
	}
}
