using System;

namespace IronPdf.Extensions {
	/// <summary>
	/// Represents a license provider which caches retrieved licenses when a cache service is available.
	/// </summary>
	internal sealed class vswldj : vswldg
	{
		/// <summary>
		/// Gets the license from the specified source.
		/// </summary>
		/// <param name="source">The license source.</param>
		/// <param name="validationEvents">The validation events.</param>
		/// <param name="licensedType">The type of the object to which the license is granted.</param>
		/// <param name="licensedInstance">The object to which the license is granted.</param>
		/// <returns>The retrieved license.</returns>
		public override vswldd mvlcdt(string source, vswlag validationEvents, Type licensedType, object licensedInstance)
		{
			vswlbg request = new vswlbg();
			request.muowfs = validationEvents;

			// Check the cache first.
			vswkyx cache = (vswkyx)vswlau.wpjvji.lwwdjs(typeof(vswkyx));
			
			if (cache != null)
			{
				return this.LoadAndCache(request, cache, source, licensedType, licensedInstance);
			}

			request.muowfq = njkacm;

			return request.vndeel(source, licensedType, licensedInstance);
		}

		/// <summary>
		/// Loads the license and stores the outcome in the cache.
		/// </summary>
		/// <param name="request">The license request.</param>
		/// <param name="cache">The license cache.</param>
		/// <param name="source">The license source.</param>
		/// <param name="licensedType">The type of the object to which the license is granted.</param>
		/// <param name="licensedInstance">The object to which the license is granted.</param>
		/// <returns>The retrieved license.</returns>
		private vswldd LoadAndCache(vswlbg request, vswkyx cache, string source, Type licensedType, object licensedInstance)
		{
			// Set the computed URI so the license is cached under the correct URI.
			string cacheKey = cache.usckiw(source);
			request.muowfq = new vswkzt(njkacm, cacheKey);

			try
			{
				vswldd lic = request.vndeel(source, licensedType, licensedInstance);

				if (lic != null)
				{
					cache.usckix(cacheKey, lic);
				}

				return lic;
			}
			catch (Exception ex)
			{
				cache.usckiy(cacheKey, ex);

				throw;
			}
		}
	}
}
