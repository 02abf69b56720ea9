/*
 * A single shared node of type esyykz that carries no data. Every string property is empty, every
 * boolean property and query returns false, and name lookups return null or false. It compares
 * equal only to itself. Callers obtain it through kmtnjm, since the constructor is private.
 */
using System.Xml.Schema;
using System.Xml.XPath;

namespace IronPdf.Extensions
{
	internal sealed class esyylc : esyykz
	{
		private esyylc()
		{
		}

		/// <summary>
		/// Created on first read and then reused, so every caller that gets it through kmtnjm
		/// shares the same object.
		/// </summary>
		public static esyylc kmtnjm
		{
			get
			{
				if (esyylc.instance == null)
				{
					esyylc.instance = new esyylc();
				}
				return esyylc.instance;
			}
		}

		public override XPathNodeType pjasmp
		{
			get
			{
				// The node type comes from the integer constant table in esyylg at index 32, so
				// reading it loads that table's embedded resource if it is not loaded yet.
				return (XPathNodeType)esyylg.vnctql(32);
			}
		}

		public override string pjasmn
		{
			get
			{
				return string.Empty;
			}
		}

		public override string pjasmm
		{
			get
			{
				return string.Empty;
			}
		}

		public override string Name
		{
			get
			{
				return string.Empty;
			}
		}

		public override string pjasmq
		{
			get
			{
				return string.Empty;
			}
		}

		public override string pjasmk
		{
			get
			{
				return string.Empty;
			}
		}

		public override string pjasmr
		{
			get
			{
				return string.Empty;
			}
		}

		public override bool pjasml
		{
			get
			{
				return false;
			}
		}

		public override string pjasms
		{
			get
			{
				return string.Empty;
			}
		}

		public override bool kmtnjo
		{
			get
			{
				return false;
			}
		}

		public override bool kmtnjp
		{
			get
			{
				return false;
			}
		}

		public override esyybo pjasmo
		{
			get
			{
				// Builds a new esyybc on every read instead of caching one.
				return new esyybc();
			}
		}

		public override bool wouwns()
		{
			return false;
		}

		public override void wouwod()
		{
		}

		public override bool wouwny()
		{
			return false;
		}

		public override bool wouwoc()
		{
			return false;
		}

		public override bool wouwnq()
		{
			return false;
		}

		public override bool wouwnr()
		{
			return false;
		}

		public override bool wouwnz()
		{
			return false;
		}

		public override bool wouwnu(string name)
		{
			return false;
		}

		public override string wouwnl(string localName, string namespaceUri)
		{
			return null;
		}

		public override bool wouwnp(string localName, string namespaceUri)
		{
			return false;
		}

		public override string wouwnm(string name)
		{
			return null;
		}

		public override bool wouwnv(string name)
		{
			return false;
		}

		public override bool wouwnt(esyyky scope)
		{
			return false;
		}

		public override bool wouwoa(esyyky scope)
		{
			return false;
		}

		public override bool wouwob()
		{
			return false;
		}

		public override bool wouwno(esyykz other)
		{
			// Compares by reference, so only the shared instance from kmtnjm matches.
			return this == other;
		}

		public override esyykg wouwos(esyykz other)
		{
			if (this != other)
			{
				// The result is chosen from the esyylg constant table: index 5 when other is a
				// different object, index 4 when it is this same instance.
				return (esyykg)esyylg.vnctql(5);
			}
			return (esyykg)esyylg.vnctql(4);
		}

		public override bool wouwnn(esyykz other)
		{
			return this == other;
		}

		public override esyykz wouwnk()
		{
			// Returns the instance itself; it holds no state that would need copying.
			return this;
		}

		/// <summary>
		/// Marked volatile so that a value written by one thread is visible to reads from other
		/// threads.
		/// </summary>
		private static volatile esyylc instance;
	}
}
