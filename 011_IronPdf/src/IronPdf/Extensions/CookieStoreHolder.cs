/*
 * Wraps a required store object, rejecting null at construction and exposing it read-only
 * afterwards.
 */
using System;
using vlvmxq;
namespace IronPdf.Extensions;
internal sealed class CookieStoreHolder
{
	private readonly lvmvzg store;

	public lvmvzg Store => store;

	public CookieStoreHolder(lvmvzg store)
	{
		if (store == null)
		{
			throw new ArgumentNullException(lvmxri.dykfqh(425449));
		}
		this.store = store;
	}
}
