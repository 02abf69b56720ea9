/*
 * Wraps an object that may be a ywnhcr, a ywnhea or a ywnhdz, and exposes their values through one
 * set of properties. The constructor tries each type with an 'as' cast, so a field stays null when
 * the object is not of that type. Each getter reads _primary first when it is set, then checks
 * _streamSource or _secondary, so a ywnhcr wins if the object matches more than one type. Several
 * getters throw NotSupportedException when _primary is null and _streamSource is set.
 */
using System;
using System.IO;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class ywnheb
	{
		private ywnhcr _primary;

		private ywnhea _secondary;

		private ywnhdz _streamSource;

		public ywnheb(object source)
		{
			// A cast that fails leaves the field null rather than throwing, and the order of
			// checks in the getters depends on these nulls.
			_primary = (source as ywnhcr);
			_secondary = (source as ywnhea);
			_streamSource = (source as ywnhdz);
		}

		public ywnhcr advrgk => _primary;

		public ywnhea advrgl => _secondary;

		public string Name
		{
			get
			{
				if (_primary != null)
				{
					return _primary.Name;
				}
				if (_streamSource != null)
				{
					throw new NotSupportedException();
				}
				return _secondary.Name;
			}
		}

		public string advrgm
		{
			get
			{
				if (_primary != null)
				{
					return _primary.mawubj;
				}
				if (_streamSource != null)
				{
					return _streamSource.qnguav;
				}
				return _secondary.yladgb;
			}
		}

		public ywnhdu advrgn
		{
			get
			{
				if (_primary != null)
				{
					return _primary.mawucl;
				}
				if (_streamSource != null)
				{
					throw new NotSupportedException();
				}
				return _secondary.yladgf;
			}
		}

		public int advrgo
		{
			get
			{
				if (_primary != null)
				{
					return _primary.ffetdv;
				}
				if (_streamSource != null)
				{
					throw new NotSupportedException();
				}
				// With neither a primary nor a stream source the value is 0, not read from
				// _secondary.
				return 0;
			}
		}

		public ywnhbx advrgp
		{
			get
			{
				if (_primary != null)
				{
					return _primary.mawuci;
				}
				if (_streamSource != null)
				{
					return null;
				}
				return _secondary.yladgw;
			}
			// Setting writes to _primary or else to _secondary. With only a stream source the
			// value is dropped.
			set
			{
				if (_primary != null)
				{
					_primary.mawuci = value;
					return;
				}
				if (_secondary != null)
				{
					_secondary.yladgw = value;
				}
			}
		}

		public long advrgq
		{
			get
			{
				if (_primary != null)
				{
					return _primary.ffetfa;
				}
				return _secondary.kenaed;
			}
		}

		public int advrgr
		{
			get
			{
				if (_primary != null)
				{
					return _primary.ffetfb;
				}
				return _secondary.kenaee;
			}
		}

		public int advrgs
		{
			get
			{
				if (_primary != null)
				{
					return _primary.ffetdw;
				}
				if (_streamSource != null)
				{
					return _streamSource.stojuc;
				}
				return _secondary.kenadp;
			}
		}

		public ywnhcb advrgt
		{
			get
			{
				if (_primary != null)
				{
					return _primary.ffetdy;
				}
				return _secondary.kenadq;
			}
		}

		public ywnhdu advrgu
		{
			get
			{
				if (_primary != null)
				{
					return _primary.ffetej;
				}
				return _secondary.kenadv;
			}
		}

		public Encoding advrgv
		{
			get
			{
				if (_primary != null)
				{
					return _primary.ffeteo;
				}
				if (_secondary != null)
				{
					return _secondary.kenaea;
				}
				return null;
			}
		}

		public Encoding advrgw
		{
			get
			{
				if (_primary != null)
				{
					// Returns a static member of the type, not a per-instance value.
					return ywnhcr.ffetfm;
				}
				if (_secondary != null)
				{
					return ywnhea.kenaec;
				}
				return null;
			}
		}

		public ywnhdv advrgx
		{
			get
			{
				if (_primary != null)
				{
					return _primary.ffetep;
				}
				if (_secondary != null)
				{
					return _secondary.kenaeb;
				}
				return default(ywnhdv);
			}
		}

		public Stream advrgy
		{
			get
			{
				if (_primary != null)
				{
					return _primary.ffetfi;
				}
				// Without _primary the stream comes from _streamSource, and _secondary is never
				// read here.
				return _streamSource.stojue;
			}
		}
	}
}
