/*
 * Represents a tree node that knows its parent, its children, a level, a name, an enabled flag and
 * two wxewhp lists of items and tags. srevrk attaches a child and sets its parent. ToString
 * renders the subtree recursively with growing indentation, and srevrn makes a deep copy whose
 * root has no parent.
 */
using System.Text;

namespace IronPdf.Extensions {
	internal sealed class wxewiw {
		#region Fields
		protected System.Collections.IList _children;
		protected int _level;
		protected wxewhp _items;
		protected wxewiw _parent;
		protected wxewhp _tags;
		protected string _name;
		protected bool _enabled;
		#endregion

		#region Properties
		/// <summary>
		/// Fixed at construction; srevrk does not change a child's level.
		/// </summary>
		public int dflpnl {
			get { return _level; }
		}

		public System.Collections.IEnumerable dflpnm {
			get { return new wxewhn(this._children); }
		}

		public bool dflpnn {
			get { return _enabled; }
			set { _enabled = value; }
		}

		public wxewhp dflpno {
			get { return new wxewho(this._tags); }
		}

		public string dflpnp {
			get { return _name; }
		}

		public bool dflpnq {
			get { return (this._children.Count > 0); }
		}

		public wxewhp dflpnr {
			get { return new wxewho(this._items); }
			set { _items = new wxewho(value); }
		}

		public wxewiw dflpns {
			get { return _parent; }
			set { _parent = value; }
		}

		#endregion Properties

		#region Constructors

		/// <summary>
		/// Children come in through wxewfp.gfyasp, or as an empty list when null, but items and
		/// tags are stored as passed; only the dflpnr setter wraps items in a new wxewho.
		/// </summary>
		public wxewiw (System.Collections.IList children, int level, wxewhp items, wxewiw parent, wxewhp tags, string name, bool enabled) {
			if (children == null)
				_children = wxewfp.gfyasn();
			else
				_children = wxewfp.gfyasp(children);
			_level = level;
			_items = items;
			_parent = parent;
			_tags =tags;
			_name = name;
			_enabled = enabled;
		}
		#endregion // Constructors

		#region Methods

		// utility functions
		public void srevrk(wxewiw child) {
			child.dflpns = this;
			this._children.Add(child);
		}

		/// <summary>
		/// Only the child list changes; the removed node's dflpns still points to this node.
		/// </summary>
		public void srevrl(wxewiw child) {
			this._children.Remove(child);
		}

		public override string ToString () 
		{
			return ToString ("");
		}

		/// <summary>
		/// Each node prints its indent, name and marker, then each child with the indent extended
		/// by one more unit, then the indent and a closing marker. A root with one child therefore
		/// prints that child's lines one step deeper, between the root's opening and closing lines.
		/// </summary>
		public string ToString(string indent) {
			StringBuilder sb = new StringBuilder();
			sb.Append(indent);
			sb.Append(this._name);
			sb.Append(wxfbbi.ohecxb("", 63231));
			sb.Append(wxewfp.wcvmat);
			foreach(wxewiw child in this._children) {
				sb.Append(child.ToString(indent + wxfbbi.ohecxb("", 60102)));
			}
			sb.Append(indent);
			sb.Append(wxfbbi.ohecxb("", 59731));
			sb.Append(wxewfp.wcvmat);
			return sb.ToString();
		}

		public object srevrm() {
			return this.srevrn();
		}

		/// <summary>
		/// Deep copy: items and tags go into new wxewho lists and the copy's parent is null. Each
		/// child is copied recursively and attached with srevrk, which also sets its dflpns.
		/// </summary>
		public wxewiw srevrn() {
			wxewiw xms = new wxewiw(
				wxewfp.gfyasn(), this._level,
				new wxewho(this._items),
				null,
				new wxewho(this._tags), _name, this._enabled);

			foreach(wxewiw child in this._children) {
				wxewiw childClone = (wxewiw) child.srevrn();
				childClone.dflpns = xms;
				xms.srevrk(childClone);
			}

			return xms;
		}
		#endregion // Methods
	}
}
