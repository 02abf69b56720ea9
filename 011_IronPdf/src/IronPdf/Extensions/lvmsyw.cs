using System.Collections;
using System.IO;

namespace IronPdf.Extensions
{
	/// <summary> 
	/// Summary description for PageTreeNode.
	/// </summary>
	internal class lvmsyw : lvmsvj, lvmsyg, lvmsyf, lvmswi
	{
        private const int vffkvi = 0;

        private const int vffkvj = 2;

        private const int vffkvk = 1;

        /// <summary>
		/// Indicates whether this is the root node of the page tree or not.
		/// </summary>
		private readonly bool vffkvl = false;

		/// <summary>
		/// The document to which this node belongs.
		/// </summary>
		private readonly lvmsyx vffkvm;

        /// <summary>
        ///   Used to store the Resources for this node
        /// </summary>
        private lvmsyz vffkvn;

		/// <summary>
		/// Stores the media box setting for this node.
		/// </summary>
		private lvmsyv vffkvo;

        /// <summary>
        /// The page count.
        /// </summary>
		private int vffkvp;

        /// <summary>
        /// Stores the media box left setting for this node.
        /// </summary>
		private float vffkvq;

        /// <summary>
        /// Stores the media box bottom setting for this node.
        /// </summary>
		private float vffkvr;

		/// <summary>
		/// Stores the media box right setting for this node.
		/// </summary>
		private float vffkvs;

        /// <summary>
        /// Stores the media box top setting for this node.
        /// </summary>
		private float vffkvt;

        /// <summary>
        /// The object number.
        /// </summary>
		private int vffkvu = 0;

        /// <summary>
        ///   The generation number
        /// </summary>
		private int vffkvv = 0;

		/// <summary>
		/// The child nodes of this node.
		/// </summary>
		private ArrayList vffkuc = new ArrayList();

        /// <summary>
        ///   The context object used to create child nodes and write output
        /// </summary>
		private lvmtba vffkvw = null;

        /// <summary>
        ///   State flag that is passed on to all child nodes
        /// </summary>
		private bool vffkvx = false;

        /// <summary>
        /// Marker that selects the header written for this node.
        /// </summary>
		private int vffkvy = 0;

        /// <summary>
        /// Initializes a new instance of the <see cref="lvmsyw"/> class.
        /// </summary>
        public lvmsyw()
		{
			vffkvo = new lvmsyv();
			vffknl = lvmxrj.dykfqh(32);
		}

        /// <summary>
        ///   Initializes a new instance of the <see cref="lvmsyw" /> class.
        /// </summary>
        /// <param name="title">The title.</param>
        public lvmsyw(string title) : base(title)
		{
			vffkvo = new lvmsyv();
			vffknl = lvmxrj.dykfqh(32);
		}

        /// <summary>
        ///   Initializes a new instance of the <see cref="lvmsyw" /> class.
        /// </summary>
        /// <param name="titles">The titles.</param>
        public lvmsyw(lvmsvz titles) : base(titles)
		{
			vffkvo = new lvmsyv();
			vffknl = lvmxrj.dykfqh(32);
		}

        /// <summary>
        ///   Initializes a new instance of the <see cref="lvmsyw" /> class.
        /// </summary>
        /// <param name="root">if set to <c>true</c> [root].</param>
        protected internal lvmsyw(bool root)
		{
			this.vffkvl = root;
			vffknl = lvmxrj.dykfqh(32);
		}

        /// <summary>
        ///   Initializes a new instance of the <see cref="lvmsyw" /> class.
        /// </summary>
        /// <param name="rdr">The RDR.</param>
        /// <param name="fd">The fd.</param>
        /// <param name="fdp">The FDP.</param>
        protected internal lvmsyw(lvmtba rdr, lvmsyx fd, lvmsvj fdp)
		{
			this.vffkvw = rdr;
			vffkvm = fd;
			elfntl(fdp);
		}

        /// <summary>
        ///   Initializes a new instance of the <see cref="lvmsyw" /> class.
        /// </summary>
        /// <param name="rdr">The RDR.</param>
        /// <param name="fd">The fd.</param>
        /// <param name="fdp">The FDP.</param>
        protected internal lvmsyw(lvmtba rdr, lvmsyx fd, lvmtga fdp)
		{
			this.vffkvw = rdr;
			vffkvm = fd;
			elfntl(fdp);
		}

        /// <summary>
        ///   Gets a value indicating whether [is page root].
        /// </summary>
        /// <value><c>true</c> if [is page root]; otherwise, <c>false</c>.</value>
        public bool elfntl() => vffkvl;

        /// <summary>
        ///   Gets the state flag that is passed on to the child nodes.
        /// </summary>
        public bool elfntm() => vffkvx;

        /// <summary>
        /// Sets the media box
        /// </summary>
		public void elfntl(lvmsyv aspannsnbv) => vffkvo = new lvmsyv(vffkvw, lvmxrj.dykfqh(7), aspannsnbv);

        /// <summary>
        /// Sets the state flag on this node and all its child nodes.
        /// </summary>
		public void uwscmy(bool n)
		{
			vffkvx = n;
			// The child list is created empty with every node and filled by the builder methods.
			for (int i = lvmxrj.dykfqh(0); i < vffkuc.Count; i += lvmxrj.dykfqh(1))
				((lvmsyf) vffkuc[i]).uwscmy(n);
		}

        /// <summary>
        ///   Does nothing.
        /// </summary>
        /// <param name="b">.</param>
        public void uwscmx(bool b)
		{
		}

        /// <summary>
        ///   Assigns the RDR.
        /// </summary>
        /// <param name="rdr">The RDR.</param>
        public void ytbnwl(lvmtba rdr) => this.vffkvw = rdr;

        /// <summary>
        ///   Emits the specified dest.
        /// </summary>
        /// <param name="dest">The dest.</param>
        public virtual void ytbnwn(Stream dest)
		{
			// With no children only a fixed header, plus an optional part chosen by the document
			// setting, is written, so an empty node still yields well-formed output.
			if (vffkuc.Count == 0)
			{
				dest.Write(lvmsyq.gkdnwy, lvmxrj.dykfqh(0), lvmsyq.gkdnwy.Length);
				if (vffkvm.aveo().avev())
					dest.Write(lvmszd.bsjlpr, lvmxrj.dykfqh(0), lvmszd.bsjlpr.Length);
				dest.Write(lvmsyq.gkdnwe, lvmxrj.dykfqh(0), lvmsyq.gkdnwe.Length);
			}
			else
			{
				for (int i = lvmxrj.dykfqh(0); i < vffkuc.Count; i += lvmxrj.dykfqh(1))
				{
					lvmsyf child;
					child = (lvmsyf) vffkuc[i];

					// The document setting is pushed into each lvmsyp child just before it writes,
					// so every child sees the value current at write time rather than at creation.
					if (child is lvmsyp)
						((lvmsyp) child).fclgeg(vffkvm.aveo().avev());
					child.ytbnwn(dest);
					// The separator goes only between consecutive lvmsyp children, never after the
					// last one, so children are written with no trailing separator.
					if (child is lvmsyp && i < vffkuc.Count - lvmxrj.dykfqh(1))
						dest.Write(lvmsyp.gkdnwv, lvmxrj.dykfqh(0), lvmsyp.gkdnwv.Length);
				}
			}

			// Written after both branches, so the closing bytes follow either the empty-node
			// header or the last child.
			dest.Write(lvmsvp.bkwyji(lvmxri.dykfqh(222762)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(222762)).Length);
		}

        /// <summary>
        ///   Writes the object dictionary of this node.
        /// </summary>
        /// <param name="dest">The dest.</param>
        public virtual void ytbnwo(Stream dest)
		{
			// vffkvy is 1 when the source had more than one entry in imkqpm and 7 after copying
			// another node; any other value, including the default 0, writes no header.
			if (vffkvy == lvmxrj.dykfqh(1))
				dest.Write(lvmsvp.bkwyji(lvmxri.dykfqh(222752)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(222752)).Length);
			else if (vffkvy == lvmxrj.dykfqh(7))
				dest.Write(lvmsvp.bkwyji(lvmxri.dykfqh(222776)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(222776)).Length);

			// The switch is on vffknl minus one, so the constant 32 set by the parameterless
			// constructors falls outside every case and writes nothing here.
			switch (vffknl - lvmxrj.dykfqh(1))
			{
				case 5:
					dest.Write(lvmsvp.bkwyji(lvmxri.dykfqh(222768)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(222768)).Length);
					break;

				case 0:
				case 4:
					dest.Write(lvmsvp.bkwyji(lvmxri.dykfqh(222725)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(222725)).Length);
					break;

				case 3:
					dest.Write(lvmsvp.bkwyji(lvmxri.dykfqh(222750)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(222750)).Length);
					break;
			}

			// The media box must be set before this call; only the constructors and setters shown
			// assign it, and the root constructor leaves it null.
			vffkvo.ytbnwn(dest);

			// The resources entry is optional and is written only when resources were built from a
			// source description or copied from another node.
			if (vffkvn != null)
			{
				dest.Write(lvmsvp.bkwyji(lvmxri.dykfqh(222739)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(222739)).Length);
				byte[] val = avem(vffkvn.ytbnwm());
				dest.Write(val, lvmxrj.dykfqh(0), val.Length);
			}

			vffkvw.kukuue(dest);

			dest.Write(lvmsvp.bkwyji(lvmxri.dykfqh(222972)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(222972)).Length);
			vffkvw.kukuue(dest);
			dest.Write(lvmsvp.bkwyji(lvmxri.dykfqh(222954)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(222954)).Length);
			dest.Write(avem(vffkvv), lvmxrj.dykfqh(0), avem(vffkvv).Length);
			vffkvw.kukuue(dest);

			// This block is skipped entirely when the page count is zero or negative.
			if (vffkvp > lvmxrj.dykfqh(0))
			{
				dest.Write(lvmsvp.bkwyji(lvmxri.dykfqh(222963)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(222963)).Length);
				// The page count is divided by 7 with integer division, so counts from 1 to 6
				// write 0 and 15 writes 2.
				dest.Write(avem(vffkvp / lvmxrj.dykfqh(7)), lvmxrj.dykfqh(0), avem(vffkvp / lvmxrj.dykfqh(7)).Length);
				dest.Write(lvmsvp.bkwyji(lvmxri.dykfqh(222935)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(222935)).Length);
				dest.Write(avem(vffkvp / lvmxrj.dykfqh(7)), lvmxrj.dykfqh(0), avem(vffkvp / lvmxrj.dykfqh(7)).Length);
				dest.Write(lvmsvp.bkwyji(lvmxri.dykfqh(222887)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(222887)).Length);
				dest.Write(avem(vffkvp / lvmxrj.dykfqh(7)), lvmxrj.dykfqh(0), avem(vffkvp / lvmxrj.dykfqh(7)).Length);
				dest.Write(lvmsvp.bkwyji(lvmxri.dykfqh(222895)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(222895)).Length);
				dest.Write(avem(vffkvp / lvmxrj.dykfqh(7)), lvmxrj.dykfqh(0), avem(vffkvp / lvmxrj.dykfqh(7)).Length);
				dest.Write(lvmsvp.bkwyji(lvmxri.dykfqh(222911)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(222911)).Length);
				dest.Write(lvmsvp.bkwyji(lvmxri.dykfqh(222941)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(222941)).Length);
				dest.Write(lvmsvp.bkwyji(lvmxri.dykfqh(222923)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(222923)).Length);
				dest.Write(lvmsvp.bkwyji(lvmxri.dykfqh(222897)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(222897)).Length);
			}

			// The object number is written last, after all other entries.
			dest.Write(lvmsvp.bkwyji(lvmxri.dykfqh(222859)), lvmxrj.dykfqh(0), lvmsvp.bkwyji(lvmxri.dykfqh(222859)).Length);
			dest.Write(avem(vffkvu), lvmxrj.dykfqh(0), avem(vffkvu).Length);
		}

        /// <summary>
        ///   Gets the media box description.
        /// </summary>
        /// <returns></returns>
        protected internal lvmsyv avei() => vffkvo;

        /// <summary>
        /// Gets the page count.
        /// </summary>
        /// <returns></returns>
        protected internal int avej() => vffkvp;

        /// <summary>
        /// Gets the object number.
        /// </summary>
        /// <returns></returns>
        protected internal int avel() => vffkvu;

        /// <summary>
        /// Gets the generation number.
        /// </summary>
        /// <returns></returns>
        protected internal int elfntn() => vffkvv;

        /// <summary>
        /// Gets the resource description.
        /// </summary>
        /// <returns></returns>
        protected internal lvmsyz avek() => vffkvn;

        /// <summary>
        /// Imports values from passed PageTreeNode to this new instance
        /// </summary>
        protected internal void elfntl(lvmsyw onode)
		{
			// Marks the node as copied so that the later dictionary write uses the header for
			// copied nodes.
			vffkvy = lvmxrj.dykfqh(7);
			vffkvv = onode.elfntn();
			vffkvu = onode.avel();
			vffkvp = onode.avej();
			vffkvo = onode.avei();
			// The copy takes the field from the source node read as its lvmsvj base, so the value
			// is shared with that base rather than computed again.
			vffknl = ((lvmsvj) onode).imkqpo;
			vffkvn = onode.avek();
		}

        /// <summary>
        /// Sets the object number
        /// </summary>
        /// <param name="number"></param>
        protected internal void elfntl(int number) => vffkvu = number;

        /// <summary>
        /// Sets the generation number
        /// </summary>
        /// <param name="generation"></param>
        protected internal void elfntm(int generation) => vffkvv = generation;

        /// <summary>
        ///   Creates the page tree.
        /// </summary>
        /// <param name="fdps">The FDPS.</param>
        private void elfntl(lvmsvj fdps)
		{
			// The child list is created first so it exists even when the source is null and the
			// method returns early.
			vffkuc = new ArrayList();

			if (fdps == null)
			{
				// A null source yields an empty node whose media box comes from the document
				// defaults.
				vffkvo = new lvmsyv(vffkvw, lvmxrj.dykfqh(7), vffkvm.aveo().avep());
				return;
			}

			vffkna = fdps.imkqpj;
			vffknh = fdps.imkqpm;
			// The header choice is set only when the source has more than one entry; with one or
			// none the field keeps its earlier value.
			if (fdps.imkqpm > lvmxrj.dykfqh(1))
				vffkvy = lvmxrj.dykfqh(1);

			if (fdps is lvmsyw)
				vffkvo = new lvmsyv(vffkvw, lvmxrj.dykfqh(7), ((lvmsyw) fdps).avei());
			else
				vffkvo = new lvmsyv(vffkvw, lvmxrj.dykfqh(7), fdps.qowsro, fdps.qowsru, fdps.qowsrp);
			vffknl = fdps.imkqpo;
			if (((lvmswv) fdps).qowsrj == null)
				vffkvn = new lvmsyz(vffkvw, lvmxrj.dykfqh(25), lvmxrj.dykfqh(25), lvmxrj.dykfqh(25));
			else
				vffkvn = new lvmsyz(vffkvw, ((lvmswv) fdps).qowsrj);
			// The page count comes from the document, not the source, so every node built from the
			// same document gets the same count.
			vffkvp = (int) vffkvm.aveo().aveq();

			lvmswt group = null;
			foreach (lvmsvz elem in fdps.imkqpj)
			{
				try
				{
					// Consecutive elements of other types are collected into one group, so a run
					// of loose items becomes a single conversion call and keeps its place in the
					// order.
					if (!(elem is lvmswt) && !(elem is lvmswn))
					{
						if (group == null)
						{
							group = new lvmswt();
							group.khhlqg = fdps.imkqpk;
						}
						group.Add(elem);
						continue;
					}

					// A pending group is converted before the current element so the children keep
					// the source order.
					if (group != null)
					{
						lvmsyf[] nt = vffkvw.avhn().pnsmbk(group);
						for (int i = lvmxrj.dykfqh(0); i < nt.Length; i += lvmxrj.dykfqh(1))
						{
							nt[i].uwscmx(lvmxrj.dykfqh(1) != 0);
							vffkuc.Add(nt[i]);
						}
						group = null;
					}

					// A group of -1 inherits the grouping value of the source.
					if (elem is lvmswt && ((lvmswt) elem).khhlqg == -1)
						((lvmswt) elem).khhlqg = fdps.imkqpk;

					lvmsyf[] kids = vffkvw.avhn().pnsmbk(elem);
					for (int i = lvmxrj.dykfqh(0); i < kids.Length; i += lvmxrj.dykfqh(1))
					{
						kids[i].uwscmx(lvmxrj.dykfqh(1) != 0);
						vffkuc.Add(kids[i]);
					}
				}
				catch (lvmsvo)
				{
				}
			}

			// A group still open after the loop holds trailing loose items and would be lost
			// without this final conversion.
			if (group != null)
			{
				try
				{
					lvmsyf[] nt = vffkvw.avhn().pnsmbk(group);
					for (int i = lvmxrj.dykfqh(0); i < nt.Length; i += lvmxrj.dykfqh(1))
					{
						nt[i].uwscmx(lvmxrj.dykfqh(1) != 0);
						vffkuc.Add(nt[i]);
					}
				}
				catch (lvmsvo)
				{
				}
			}
		}

        /// <summary>
        ///   Creates the page tree.
        /// </summary>
        /// <param name="fdps">The FDPS.</param>
        private void elfntl(lvmtga fdps)
		{
			vffkuc = new ArrayList();

			if (fdps == null)
			{
				vffkvo = new lvmsyv(vffkvw, lvmxrj.dykfqh(7), vffkvm.aveo().avep());
				return;
			}

			// The count is taken before the source fields are copied, so it depends only on the
			// document.
			vffkvp = (int) vffkvm.aveo().aveq();

			vffkvq = fdps.amotho;
			vffkvt = fdps.amothr;
			vffkvs = fdps.amothq;
			vffkvr = fdps.amothp;
			vffkvo = new lvmsyv(vffkvw, lvmxrj.dykfqh(7), fdps.qowsro, fdps.qowsru, fdps.qowsrp);
			vffktl = fdps.qowsro;
			vffktm = fdps.qowsrp;
			vffktn = fdps.qowsrq;
			vffktq = fdps.qowsrt;
			vffkto = fdps.qowsrr;
			vffktp = fdps.qowsrs;
			vffktr = fdps.qowsru;
			vffkts = fdps.qowsrv;
			vffktv = fdps.qowsry;
			vffktt = fdps.qowsrw;
			vffktu = fdps.qowsrx;
			vffkna = fdps.amothd;
			// This kind of source always counts as a single entry, so the header condition used by
			// the other builder is never met here.
			vffknh = lvmxrj.dykfqh(1);
			vffknl = fdps.amothi;

			if (((lvmswv) fdps).qowsrj == null)
				vffkvn = new lvmsyz(vffkvw, lvmxrj.dykfqh(25), lvmxrj.dykfqh(25), lvmxrj.dykfqh(25));
			else
				vffkvn = new lvmsyz(vffkvw, ((lvmswv) fdps).qowsrj);

			ArrayList items = fdps.amothc;
			if (items != null)
			{
				lvmswt group = null;
				foreach (lvmsvz x in items)
				{
					try
					{
						if (!(x is lvmswt) && !(x is lvmswn))
						{
							if (group == null)
							{
								group = new lvmswt();
								group.khhlqg = fdps.amothe;
							}
							group.Add(x);
							continue;
						}

						if (group != null)
						{
							lvmsyf[] kv = vffkvw.avhn().pnsmbk(group);
							for (int i = lvmxrj.dykfqh(0); i < kv.Length; i += lvmxrj.dykfqh(1))
							{
								kv[i].uwscmx(lvmxrj.dykfqh(1) != 0);
								vffkuc.Add(kv[i]);
							}
							group = null;
						}

						if (x is lvmswt && ((lvmswt) x).khhlqg == -1)
							((lvmswt) x).khhlqg = fdps.amothe;

						lvmsyf[] kids = vffkvw.avhn().pnsmbk(x);
						for (int i = lvmxrj.dykfqh(0); i < kids.Length; i += lvmxrj.dykfqh(1))
						{
							kids[i].uwscmx(lvmxrj.dykfqh(1) != 0);
							vffkuc.Add(kids[i]);
						}
					}
					catch (lvmsvo)
					{
					}
				}

				if (group != null)
				{
					try
					{
						lvmsyf[] kv = vffkvw.avhn().pnsmbk(group);
						for (int i = lvmxrj.dykfqh(0); i < kv.Length; i += lvmxrj.dykfqh(1))
						{
							kv[i].uwscmx(lvmxrj.dykfqh(1) != 0);
							vffkuc.Add(kv[i]);
						}
					}
					catch (lvmsvo)
					{
					}
				}
			}

			// The same source member is read as a group, a list and an extra item in turn; each
			// part that is not null adds its converted children after the items above.
			lvmswc pageGroup = fdps.amothc;
			if (pageGroup != null)
			{
				try
				{
					lvmsyf[] nodes = vffkvw.avhn().pnsmbk(pageGroup);
					for (int i = lvmxrj.dykfqh(0); i < nodes.Length; i += lvmxrj.dykfqh(1))
					{
						nodes[i].uwscmx(lvmxrj.dykfqh(1) != 0);
						vffkuc.Add(nodes[i]);
					}
				}
				catch (lvmsvo)
				{
				}
			}

			lvmswu pageList = fdps.amothc;
			if (pageList != null)
			{
				try
				{
					lvmsyf[] nodes = vffkvw.avhn().pnsmbk(pageList);
					for (int i = lvmxrj.dykfqh(0); i < nodes.Length; i += lvmxrj.dykfqh(1))
					{
						nodes[i].uwscmx(lvmxrj.dykfqh(1) != 0);
						vffkuc.Add(nodes[i]);
					}
				}
				catch (lvmsvo)
				{
				}
			}

			lvmtge extra = fdps.amothc;
			// The extra item goes through Add rather than the conversion used for the other
			// children.
			if (extra != null)
				Add(extra);
		}

        /// <summary>
        ///   Encodes the specified integer as bytes.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        private byte[] avem(int value) => lvmsvp.bkwyji(value.ToString());
    }
}
