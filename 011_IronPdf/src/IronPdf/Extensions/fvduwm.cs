/*
 * Holds a key string, an optional type and state object, the creation time, three nullable dates,
 * text, two option objects and several collections for one record. The three-argument constructor
 * rejects a null key and calls Initialize, which builds fresh empty collections; the other
 * constructors chain to it, so the collection getters return non-null values after construction.
 * Two flags report whether lookups in the entry collection find something. snfcle clears the key
 * and context early and suppresses the finalizer, which otherwise does the same clearing.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal sealed class fvduwm : fvdutf
	{
		private string identifier;
		private string licenseKey;
		private Type contextType;
		private object context;
		private DateTime? firstDate;
		private DateTime? secondDate;
		private DateTime? thirdDate;
		private string text;
		private fvduub options;
		private fvduum settings;
		private List<string> primaryNames;
		private List<string> secondaryNames;
		private ICollection<fvdusw> items;
		private ICollection<fvdusx> details;
		private fvduxr entries;

		public fvduwm() : this(string.Empty, null, null)
		{
		}

		internal fvduwm(string key) : this(key, null, null)
		{
		}

		/// <summary>
		/// The field initializer runs when the three-argument constructor runs, so each instance
		/// records its UTC construction time, which krjjgb returns.
		/// </summary>
		private DateTime createdUtc = DateTime.UtcNow;

		internal fvduwm(string key, Type type, object state)
		{
			if (key == null)
			{
				throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(107305), fvedlp.igfdbs(1752)));
			}
			// Initialize has to run here because every collection property hands out these lists
			// directly, with no null check.
			this.Initialize(key, type, state);
		}

		~fvduwm()
		{
			this.Release(fvedlp.igfdbs(0) != 0);
		}

		public void snfcle()
		{
			this.Release(fvedlp.igfdbs(1) != 0);
			GC.SuppressFinalize(this);
		}

		/// <summary>
		/// The disposing flag is not read. The finalizer and snfcle clear the same three fields,
		/// after which LicenseKey returns null while the collections stay usable.
		/// </summary>
		private void Release(bool disposing)
		{
			context = null;
			contextType = null;
			licenseKey = null;
		}

		private void Initialize(string key, Type type, object state)
		{
			licenseKey = key;
			contextType = type;
			context = state;
			primaryNames = new List<string>();
			secondaryNames = new List<string>();
			items = new List<fvdusw>();
			details = new List<fvdusx>();
			entries = new fvduxr();
		}

		public string LicenseKey
		{
			get
			{
				return licenseKey;
			}
		}

		public DateTime krjjgb
		{
			get
			{
				return createdUtc;
			}
		}

		public bool krjjgc
		{
			get
			{
				// True when the entry collection's lookup by this name returns a non-null result;
				// krjjgd does the same with a different name.
				return entries.igsnoi(fvdvhf.lgbvvv(fvedlo.igfdbp(107342), fvedlp.igfdbs(1750))) != null;
			}
		}

		public bool krjjgd
		{
			get
			{
				return entries.igsnoi(fvdvhf.lgbvvv(fvedlo.igfdbp(107358), fvedlp.igfdbs(1751))) != null;
			}
		}

		public string xdsuwk
		{
			get
			{
				return identifier;
			}
			set
			{
				identifier = value;
			}
		}

		public DateTime? xdsuwm
		{
			get
			{
				return firstDate;
			}
			set
			{
				firstDate = value;
			}
		}

		public DateTime? xdsuwn
		{
			get
			{
				return secondDate;
			}
			set
			{
				secondDate = value;
			}
		}

		public DateTime? xdsuwo
		{
			get
			{
				return thirdDate;
			}
			set
			{
				thirdDate = value;
			}
		}

		public string xdsuwl
		{
			get
			{
				return text;
			}
			set
			{
				text = value;
			}
		}

		public fvduub xdsuwp
		{
			get
			{
				return options;
			}
			set
			{
				options = value;
			}
		}

		public fvduum xdsuwq
		{
			get
			{
				return settings;
			}
			set
			{
				settings = value;
			}
		}

		public ICollection<string> xdsuwr
		{
			get
			{
				return secondaryNames;
			}
		}

		public ICollection<string> xdsuws
		{
			get
			{
				return primaryNames;
			}
		}

		public ICollection<fvdusw> xdsuwt
		{
			get
			{
				return items;
			}
		}

		public ICollection<fvdusx> xdsuwu
		{
			get
			{
				return details;
			}
		}

		public ICollection<fvduwb> xdsuwv
		{
			get
			{
				return entries;
			}
		}

		public static int xkrnsu = fvedlp.igfdbs(1);
	}
}
