using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class rtmadw : rtmaeh
	{
		public class vbajjo
		{
			#region Fields

			string _key;

			#endregion

			#region Ctors/Dtors

			/// <summary>
			/// Initializes a new instance of the Key class.
			/// </summary>
			/// <param name="assets">The provided rendering assets.</param>
			public vbajjo(rtmaiu assets)
			{
				if (assets.wxtpuv == null)
				{
					assets.wxtpuv = string.Format(rtmakz.ynaqsc("", 63214), System.Guid.NewGuid());
				}

				_key = assets.wxtpuv.ToLowerInvariant();
			}

			#endregion

			#region Methods

			/// <summary>
			/// An equality comparison for Key instances.
			/// </summary>
			/// <param name="obj">The <see cref="IronPdf.Extensions.rtmadw.vbajjo"/> to be compared against the current instance.</param>
			/// <returns>Returns true if the objects have the same value.</returns>
			public override bool Equals(object obj)
			{
				var other = obj as vbajjo;
				if (other == null)
				{
					return false;
				}

				return string.CompareOrdinal(_key, other._key) == 0;
			}

			/// <summary>
			/// Serves as a hash function.
			/// </summary>
			/// <returns>An <see cref="int"/> hash value that is suitable for using the current instance in lots of comparisons.</returns>
			public override int GetHashCode()
			{
				return _key.GetHashCode();
			}

			#endregion

			#region PublicProperties

			/// <summary>
			/// Gets or sets the key.
			/// </summary>
			public string Value
			{
				get { return _key; }
				set { _key = value; }
			}
		}
		#endregion

		#region Fields
		readonly Dictionary<vbajjo, rtmads> cache = new Dictionary<vbajjo, rtmads>();
		#endregion

		#region Ctors/Dtors

		/// <summary>
		/// Initializes a new instance of the <see cref="rtmadw"/> class.
		/// </summary>
		/// <param name="callbacks">The callback interface.</param>
		public rtmadw(rtlzzd callbacks)
			: base(callbacks)
		{ }

		#endregion

		#region Methods

		/// <summary>
		/// Gets the cached entry for these assets, creating it on first use.
		/// </summary>
		/// <param name="rres"></param>
		/// <returns></returns>
		public rtmads GetOrCreate(rtmaiu rres)
		{
			vbajjo key = rres.wxtpuw;
			if (key == null)
			{
				key = new vbajjo(rres);
				rres.wxtpuw = key;
			}

			rtmads value;
			if (!cache.TryGetValue(key, out value))
			{
				value = new rtmads(iqcnnb, rres);
				cache[key] = value;
			}

			return value;
		}
		#endregion
	}
}
