using System;
using System.Linq;

namespace IronPdf.Extensions
{
    /// <summary>
    ///     Contains extension methods for object pools.
    /// </summary>
    internal static class ObjectPoolExtensions
    {
        /// <summary>
        ///     Runs a lambda on each item of an object pool.  Note: this does NOT remove the object
        ///     from the object pool.
        /// </summary>
        /// <param name="list">The list to extend.</param>
        /// <param name="action">The lambda to use.  Parameters are the item.</param>
        public static void ForEach(this oqlgys list, Action<oqlgzg> action = null)
	{
	    // A null pool is treated like an empty one, so callers need no null check before
	    // iterating.
	    if (list == null) return;

	    foreach (var item in list.Pool)
	    {
	        // The action defaults to null, so a call without one still walks the whole pool but
	        // has no effect.
	        action?.Invoke(item);
	    }
	}

	/// <summary>
	/// Checks whether the object pool is missing or empty.
	/// </summary>
	/// <param name="pool">The object pool to check.</param>
	/// <returns>True if the pool is null or holds no items; otherwise False.</returns>
	public static bool IsEmpty(this oqlgys pool)
	{
	    // A null pool counts as empty, which matches ForEach doing nothing for it.
	    if (pool == null) return true;

	    return (pool.Pool.Count == 0);
	}
    }
}
