/*
 * Builds dictionary objects for named layers, which form a parent/child tree, and for memberships
 * that group layers. A named layer takes its reference from the writer's knmccj and registers
 * itself through slqjqv. A title-only layer from CreateTitle is also registered with the writer,
 * but its constructor sets no reference. Each usage setter builds a fresh sub-dictionary and
 * stores it in the lazily created Usage entry under its own key, so calling the same setter again
 * replaces the earlier entry. PdfLayerMembership collects distinct layers and appends each layer's
 * ofmjqa reference to its members array.
 */
namespace IronPdf.Extensions {
    using System;
    using System.Collections;
    internal sealed class PdfLayer : vswovy, vswoup {
        private bool on;
        private bool onPanel;
        protected ArrayList children;
        protected PdfLayer parent;
        protected vswowp reference;
        protected string title;
        /// <summary>
        /// Used only by CreateTitle; it sets on and onPanel from ymnhmm, while the named
        /// constructor leaves both at the bool default of false.
        /// </summary>
        internal PdfLayer(string title) {
            this.on = vswqqf.ymnhmm(1) != 0;
            this.onPanel = vswqqf.ymnhmm(1) != 0;
            this.title = title;
        }
        /// <summary>
        /// Writing through Name stores the name under xmpkqu, which is the key AddChild reads to
        /// build its error message.
        /// </summary>
        public PdfLayer(string name, vswoyo writer) : base(vswowv.xmpkrq)
        {
            this.Name = name;
            reference = writer.knmccj;
            writer.slqjqv(this);
        }
        /// <summary>
        /// Created on first access and stored under xmpkzq, so later setters reuse the same
        /// instance and nothing is added until a usage setter runs.
        /// </summary>
        private vswovy Usage
        {
            get {
                vswovy usage = (vswovy)pjhwwq(vswowv.xmpkzq);
                if (usage == null) {
                    usage = new vswovy();
                    pjhwxh(vswowv.xmpkzq, usage);
                }
                return usage;
            }
        }
        internal string Title
        {
            get {
                return this.title;
            }
        }
        /// <summary>
        /// A layer can have only one parent. Adding a child that already has a parent throws, even
        /// if that parent is this same layer.
        /// </summary>
        public void AddChild(PdfLayer child)
        {
            if (child.parent != null) {
                throw new ArgumentException(vswqqi.ymnhmw("", 61089) + ((vswoyg)child.pjhwwq(vswowv.xmpkqu)).yjclzc() + vswqqi.ymnhmw("", 57653));
            }
            child.parent = this;
            // The list is created lazily, so Children returns null until the first child is added.
            if (this.children == null) {
                this.children = new ArrayList();
            }
            this.children.Add(child);
        }
        /// <summary>
        /// A null title is rejected. The layer is registered with the writer but gets no reference
        /// from its constructor.
        /// </summary>
        public static PdfLayer CreateTitle(string title, vswoyo writer)
        {
            if (title == null) {
                throw new ArgumentNullException(vswqqi.ymnhmw("", 62827));
            }
            PdfLayer layer = new PdfLayer(title);
            writer.slqjqv(layer);
            return layer;
        }
        public void SetCreatorInfo(string creator, string subtype)
        {
            vswovy usage = this.Usage;
            vswovy dic = new vswovy();
            dic.pjhwxh(vswowv.xmpkib, new vswoyg(creator, vswqqi.ymnhmw("", 58093)));
            dic.pjhwxh(vswowv.xmpkxi, new vswowv(subtype));
            usage.pjhwxh(vswowv.xmpkic, dic);
        }
        public void SetLanguage(string lang, bool preferred)
        {
            vswovy usage = this.Usage;
            vswovy dic = new vswovy();
            dic.pjhwxh(vswowv.xmpkpb, new vswoyg(lang, vswqqi.ymnhmw("", 62503)));
            // When preferred is false, no xmpktm entry is written at all; no explicit false value
            // is stored.
            if (preferred) {
                dic.pjhwxh(vswowv.xmpktm, vswowv.xmpkrw);
            }
            usage.pjhwxh(vswowv.xmpkpc, dic);
        }
        public void SetPrint(string subtype, bool printState)
        {
            vswovy usage = this.Usage;
            vswovy dic = new vswovy();
            dic.pjhwxh(vswowv.xmpkxi, new vswowv(subtype));
            dic.pjhwxh(vswowv.xmpktw, printState ? vswowv.xmpkrw : vswowv.xmpkrv);
            usage.pjhwxh(vswowv.xmpktr, dic);
        }
        /// <summary>
        /// A bound is written only if it is in range: min only when above 0, max when 0 or above.
        /// SetZoom(0, 2) stores only max, SetZoom(0.5, -1) stores only min, and SetZoom(-1, -1)
        /// returns before Usage is ever created.
        /// </summary>
        public void SetZoom(float min, float max)
        {
            if (min <= 0f && max < 0f) {
                return;
            }
            vswovy usage = this.Usage;
            vswovy dic = new vswovy();
            if (min > 0f) {
                dic.pjhwxh(vswowv.xmpkqk, new vswowy(min));
            }
            if (max >= 0f) {
                dic.pjhwxh(vswowv.xmpkqe, new vswowy(max));
            }
            usage.pjhwxh(vswowv.xmplbp, dic);
        }
        public ArrayList Children
        {
            get {
                return this.children;
            }
        }
        public bool Export
        {
            // Export and View are write-only. Each one writes a one-entry dictionary holding
            // either xmpkrw or xmpkrv.
            set {
                vswovy usage = this.Usage;
                vswovy dic = new vswovy();
                dic.pjhwxh(vswowv.xmpkkp, value ? vswowv.xmpkrw : vswowv.xmpkrv);
                usage.pjhwxh(vswowv.xmpkko, dic);
            }
        }
        public string Name
        {
            set {
                this.pjhwxh(vswowv.xmpkqu, new vswoyg(value, vswqqi.ymnhmw("", 57993)));
            }
        }
        public bool On
        {
            get {
                return this.on;
            }
            set {
                this.on = value;
            }
        }
        public bool OnPanel
        {
            get {
                return this.onPanel;
            }
            set {
                this.onPanel = value;
            }
        }
        public PdfLayer Parent
        {
            get {
                return this.parent;
            }
        }
        /// <summary>
        /// Both ofmjpz and ofmjqa are members of vswoup; ofmjpz returns the layer itself as its
        /// dictionary.
        /// </summary>
        public vswoxa ofmjpz
        {
            get {
                return this;
            }
        }
        public vswowp ofmjqa
        {
            get {
                return this.reference;
            }
            set {
                this.reference = value;
            }
        }
        public bool View
        {
            set {
                vswovy usage = this.Usage;
                vswovy dic = new vswovy();
                dic.pjhwxh(vswowv.xmplak, value ? vswowv.xmpkrw : vswowv.xmpkrv);
                usage.pjhwxh(vswowv.xmplaf, dic);
            }
        }
    }
	internal sealed class PdfLayerMembership : vswovy, vswoup {
		/// <summary>
		/// Used as a set: the keys are layers and every value is null. The Hashtable gives no
		/// ordering, so Layers may not follow insertion order.
		/// </summary>
		internal Hashtable layers = new Hashtable();
		internal vswovf members = new vswovf();
		internal vswowp reference;
		public static readonly vswowv PolicyA;
		public static readonly vswowv PolicyB;
		public static readonly vswowv PolicyC;
		public static readonly vswowv PolicyD;
		/// <summary>
		/// Stores the members array in this dictionary under xmpkrr before any layer is added.
		/// </summary>
		public PdfLayerMembership(vswoyo writer) : base(vswowv.xmpkrs)
		{
			this.pjhwxh(vswowv.xmpkrr, this.members);
			reference = writer.knmccj;
		}
		public void AddMember(PdfLayer layer)
		{
			// Skipping layers that are already present keeps their reference from being appended
			// to members twice.
			if (!this.layers.ContainsKey(layer))
			{
				this.members.nbojwx(layer.ofmjqa);
				this.layers[layer] = null;
			}
		}
		public ICollection Layers
		{
			get
			{
				return this.layers.Keys;
			}
		}
		public vswoxa ofmjpz
		{
			get
			{
				return this;
			}
		}
		public vswowp ofmjqa
		{
			get
			{
				return this.reference;
			}
		}
		/// <summary>
		/// Write-only. One of the static Policy values is meant to be passed here, and it is stored
		/// under xmpksl.
		/// </summary>
		public vswowv VisibilityPolicy
		{
			set
			{
				this.pjhwxh(vswowv.xmpksl, value);
			}
		}
		static PdfLayerMembership()
		{
			PolicyA = new vswowv(vswqqi.ymnhmw("", 61116));
			PdfLayerMembership.PolicyB = new vswowv(vswqqi.ymnhmw("", 59009));
			PdfLayerMembership.PolicyC = new vswowv(vswqqi.ymnhmw("", 62113));
			PdfLayerMembership.PolicyD = new vswowv(vswqqi.ymnhmw("", 61407));
		}

	}

}
