/*
 * Abstract base for named items that hold a source string, an optional last-modified time and a
 * list of listeners. Getters here and in subclasses call trqsyg, which passes the item and a
 * (Name, property) pair to every listener; setters notify no one. Subclasses run their own checks
 * in ynxudj and then fall back to this one.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Web;

namespace IronPdf.Extensions
{
	internal abstract class wxevmj : wxevjy
	{
		public virtual string wmjsrx
		{
			get
			{
				return this.source;
			}
			set
			{
				this.source = value;
			}
		}

		public abstract string Name { get; }

		public virtual IEnumerable<wxevjx> wmjsrw
		{
			get
			{
				return this.listeners;
			}
		}

		/// <summary>
		/// Reads the lastModified field directly, so no listener is told. Example: prefix "p", Name
		/// "Text" and source "a" build the entry from "pTexta"; a lastModified earlier than its
		/// koalgz gives wsrboc, and an IOException gives wsrboa.
		/// </summary>
		public virtual wxevmi ynxudj(wxevjt context, Type destinationType, object value)
		{
			if (this.lastModified == null)
			{
				return wxevmi.wsrboa;
			}
			string text = string.Empty;
			wxevjo settings = (wxevjo)context.xsakvp(typeof(wxevjo));
			if (settings != null)
			{
				text = settings.vqmmgl;
			}
			try
			{
				wxevpo entry = new wxevpo(string.Concat(new object[]
				{
					text,
					this.Name,
					this.wmjsrx
				}));
				if (context.tsqjad != null && context.tsqjad.ccscak)
				{
					wxevjo currentSettings = (wxevjo)context.xsakvp(typeof(wxevjo));
					if (currentSettings != null && currentSettings.vqmmgj)
					{
						return wxevmi.wsrboc;
					}
				}
				if (this.lastModified.Value < entry.koalgz)
				{
					return wxevmi.wsrboc;
				}
			}
			catch (IOException)
			{
			}
			return wxevmi.wsrboa;
		}

		public virtual void trqsye(wxevjx item)
		{
			if (item == null)
			{
				throw new ArgumentNullException("item");
			}
			this.listeners.Add(item);
		}

		public virtual void trqsyf(wxevjx item)
		{
			if (item == null)
			{
				throw new ArgumentNullException("item");
			}
			this.listeners.Remove(item);
		}

		/// <summary>
		/// A listener that adds or removes listeners during its callback makes the List enumeration
		/// throw InvalidOperationException.
		/// </summary>
		public virtual void trqsyg(params object[] args)
		{
			foreach (wxevjx listener in this.listeners)
			{
				listener.xiwfnk(this, args);
			}
		}

		private List<wxevjx> listeners = new List<wxevjx>();

		private string source;

		private DateTime? lastModified;

		public virtual DateTime? itjqge
		{
			get
			{
				this.trqsyg(new object[]
				{
					this.Name,
					"LastModifiedDate"
				});
				return this.lastModified;
			}
			set
			{
				this.lastModified = value;
			}
		}
	}
}
