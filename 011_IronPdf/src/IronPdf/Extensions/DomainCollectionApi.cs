using System.Linq.Expressions;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Class DomainCollectionApi.
	/// </summary>
	internal class DomainCollectionApi
	{
		/// <summary>
		/// The instance
		/// </summary>
		internal static DomainCollectionApi instance;

		/// <summary>
		/// Gets the instance.
		/// </summary>
		/// <value>The instance.</value>
		internal static DomainCollectionApi Instance => instance = instance ?? new DomainCollectionApi();

		/// <summary>
		/// Tries the add.
		/// </summary>
		/// <param name="domainName">Name of the domain.</param>
		/// <param name="context">The context.</param>
		private void TryAddDomain(string domainName, string context)
		{
		}

		/// <summary>
		/// Tries the add.
		/// </summary>
		/// <param name="domainName">Name of the domain.</param>
		/// <param name="domainContext">The domain context.</param>
		public static void TryAdd(string domainName, string domainContext)
		{
			Instance.TryAddDomain(domainName, domainContext);
		}
	}
}
