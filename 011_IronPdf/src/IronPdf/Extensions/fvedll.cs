/*
 * Provides one shared node object that has no content. Every string property returns an empty
 * string, and the yes/no tests return false. The two lookups that return strings give null, and
 * ypgwbn builds a new fvedbl on each read. Comparisons go by reference only, so the instance
 * matches only itself. The copy method returns the same object. The node kind comes from the
 * fvedlp integer table at index 31.
 */
#pragma warning disable
using System.Diagnostics;
using System.Xml.XPath;

namespace IronPdf.Extensions
{
	internal sealed class fvedll : fvedli
	{
		/// <summary>
		/// The constructor is private, so instances can come only through havonr.
		/// </summary>
		private fvedll()
		{
		}

		public static fvedll havonr
		{
			[DebuggerHidden]
			get
			{
                // Creates the instance on the first read and stores it in vxceio, so later reads
                // return that stored object.
                if (vxceio == null)
                {
                    vxceio = new fvedll();
                }
                return vxceio;
			}
		}

		public override XPathNodeType ypgwbo
		{
			[DebuggerHidden]
			get
			{
				// The kind is read from the fvedlp integer table at index 31, so reading it
				// triggers the load of that table's resource.
				return (XPathNodeType)fvedlp.igfdbs(31);
			}
		}

		public override string ypgwbm
		{
			[DebuggerHidden]
			get
			{
				return string.Empty;
			}
		}

		public override string ypgwbl
		{
			[DebuggerHidden]
			get
			{
				return string.Empty;
			}
		}

		public override string Name
		{
			[DebuggerHidden]
			get
			{
				return string.Empty;
			}
		}

		public override string ypgwbp
		{
			[DebuggerHidden]
			get
			{
				return string.Empty;
			}
		}

		public override string ypgwbj
		{
			[DebuggerHidden]
			get
			{
				return string.Empty;
			}
		}

		public override string ypgwbq
		{
			[DebuggerHidden]
			get
			{
				return string.Empty;
			}
		}

		public override bool ypgwbk
		{
			[DebuggerHidden]
			get
			{
				return false;
			}
		}

		public override string qvyaxn
		{
			[DebuggerHidden]
			get
			{
				return string.Empty;
			}
		}

		public override bool wgvatc
		{
			[DebuggerHidden]
			get
			{
				return false;
			}
		}

		public override bool wgvatd
		{
			[DebuggerHidden]
			get
			{
				return false;
			}
		}

		public override fvedbx ypgwbn
		{
			[DebuggerHidden]
			get
			{
				// A new fvedbl is built on each read, so callers never receive one shared
				// collection object.
				return new fvedbl();
			}
		}

		[DebuggerHidden]
		public override bool vnynyw()
		{
			return false;
		}

		/// <summary>
		/// Does nothing, because this node has no instance state to change.
		/// </summary>
		[DebuggerHidden]
		public override void vnynzg()
		{
		}

		[DebuggerHidden]
		public override bool vnynzb()
		{
			return false;
		}

		[DebuggerHidden]
		public override bool vnynzf()
		{
			return false;
		}

		[DebuggerHidden]
		public override bool uwdjkk()
		{
			return false;
		}

		[DebuggerHidden]
		public override bool xcldcu()
		{
			return false;
		}

		[DebuggerHidden]
		public override bool xcldcv()
		{
			return false;
		}

		[DebuggerHidden]
		public override bool vnynyy(string chav)
		{
			return false;
		}

		[DebuggerHidden]
		public override string xcldcq(string cgyr, string cgys)
		{
			return null;
		}

		[DebuggerHidden]
		public override bool xcldct(string chal, string cham)
		{
			return false;
		}

		[DebuggerHidden]
		public override string uwdjkg(string cgyv)
		{
			return null;
		}

		[DebuggerHidden]
		public override bool uwdjkp(string chay)
		{
			return false;
		}

		[DebuggerHidden]
		public override bool vnynyx(fvedlh chaq)
		{
			return false;
		}

		[DebuggerHidden]
		public override bool vnynzd(fvedlh chbi)
		{
			return false;
		}

		[DebuggerHidden]
		public override bool vnynze()
		{
			return false;
		}

		[DebuggerHidden]
		public override bool vnynyt(fvedli cgzd)
		{
			// Two objects count as the same only when they are the very same reference; a null
			// argument gives false.
			return (object)this == (object)cgzd;
		}

		[DebuggerHidden]
		public override fvedkp vnynzq(fvedli cucr)
		{
			// Returns the table value at index 3 for any other object, null included, and the
			// value at index 2 only for this same instance.
			if ((object)this != (object)cucr)
			{
				return (fvedkp)fvedlp.igfdbs(3);
			}
			return (fvedkp)fvedlp.igfdbs(2);
		}

		[DebuggerHidden]
		public override bool vnynys(fvedli cgyz)
		{
			return (object)this == (object)cgyz;
		}

		[DebuggerHidden]
		public override fvedli vnynyr()
		{
			// The node holds no instance fields, so it returns itself instead of a new copy.
			return this;
		}

		/// <summary>
		/// This is the backing field for havonr; it is volatile, so each read fetches the latest
		/// stored reference.
		/// </summary>
		private static volatile fvedll vxceio;
	}
}
