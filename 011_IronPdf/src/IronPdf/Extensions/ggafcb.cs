/*
 * Builds and writes a tree of nodes. Each node keeps its child items in qinxjy and a fixed list of
 * ggafcd boxes in qinxka. The richest constructor sets up the first box from a ggaeyg and then
 * turns that source's children into items through lqx.avkj().poanhe. ywacxk writes every child in
 * order, with box headers and separators, and can hold back the trailer when qinxdi is set. ytowgx
 * writes this node's header and boxes, then descends only until the first child that ends the
 * walk.
 */
using System;
using System.Collections;
using System.IO;

namespace IronPdf.Extensions 
{
	internal partial class ggafcb : ggafab , ggaezz, ggaezy , ggaeyb
	{
#region Declaration
		/// <summary>
		/// These values match the three literal cases that ytowgx switches on for qinxke.
		/// </summary>
		public const int	qinxjh	= 2 ;
		public const int	qinxji	= 0 ;
		public const int	qinxjj	= 1 ;

		/// <summary>
		/// Fixed byte sequences that the writers emit as markers. For example, ytowgx writes qinxjk
		/// and qinxjr, and mwvwre(Stream) writes qinxju.
		/// </summary>
		private static readonly byte[] qinxjk;
		private static readonly byte[] qinxjl;
		private static readonly byte[] qinxjm;
		private static readonly byte[] qinxjn;
		private static readonly byte[] qinxjo;
		private static readonly byte[] qinxjp;
		private static readonly byte[] qinxjq;
		private static readonly byte[] qinxjr;
		public static readonly byte[] qinxjs;
		public static readonly byte[] qinxjt;
		public static readonly byte[] qinxju;
		public static readonly byte[] qinxjv;
		public static readonly byte[] qinxjw;
		public static readonly byte[] qinxjx;
		
		/// <summary>
		/// Assigned only in the ggaeyg constructor, so nodes built the other two ways keep it null;
		/// the loops below check for that.
		/// </summary>
		private readonly ArrayList qinxjy;			// child nodes
		private ArrayList qinxka;				// boxes of this node
		private int qinxjz = -1;				// default - append to end
		private string qinxkc;
		private ggafcb qinxkd;
		private int qinxkb = -1;				// default - contains no boxes
		/// <summary>
		/// Mode set through mwvwrg(int); ytowgx reads it to decide how many boxes it writes and
		/// which marker comes before them.
		/// </summary>
		private int qinxke = ggakdd.aibjvo(2);
#endregion
		public ggafcb() : base(null) 
		{
			mwvwre();
		}

		public ggafcb(ggafct lqw) : base(lqw)
		{
			mwvwre();
			// Registers this node with the owner and keeps the returned value as qinxkb.
			qinxkb = qinxdg.avkg().avko(this);
		}

		public ggafcb(ggafct lqx, ggaeyg a) : base(lqx)
		{
			qinxjz = -1; 		// default - append to end
			qinxkb = -1;		// default - contains no boxes
			qinxke = ggakdd.aibjvo(2);
			// Must run before the box lookup below, because qinxka is null until mwvwre() fills
			// it.
			mwvwre();

			qinxjy = new ArrayList();
			// The first box takes all the layout values derived from the source attributes and
			// from its children.
			ggafcd box = (ggafcd) qinxka[ggakdd.aibjvo(0)];
			qinxkb = qinxdg.avkg().avko(this);

			// The pair passed to lyagar and lyagas depends on which of a.mrenik and a.mrenii
			// exceed ggakdd.ayeq(12). If neither does, both calls get aibjvo(0).
			if ((a.mrenik > ggakdd.ayeq(12)) && (a.mrenii > ggakdd.ayeq(12)))
			{
				box.lyagar((int) (a.mrenik * ggakdd.ayer(91) * ggakdd.ayer(93)));
				box.lyagas((int) ((a.mrenii + a.mrenik) * ggakdd.ayer(91)));
			}
			else if (a.mrenik > ggakdd.ayeq(12)) 		// an absolute value
			{
				box.lyagar((int) (a.mrenik * ggakdd.ayer(91) * ggakdd.ayer(93)));
				box.lyagas((int) (a.mrenik * ggakdd.ayer(91)));
			}
			else if (a.mrenii > ggakdd.ayeq(12))
			{
				box.lyagar(ggakdd.aibjvo(0));
				box.lyagas((int) (a.mrenii * ggakdd.ayer(91)));
			}
			else			// not set
			{
				box.lyagar(ggakdd.aibjvo(0));
				box.lyagas(ggakdd.aibjvo(0));
			}
			box.lyagaz((int) (a.mrenij * ggakdd.ayer(91)));
			box.lyagba((int) ((a.mrenik + a.mrenii) * ggakdd.ayer(91)));
			box.lyagaq();
			box.lyagar(ggakdd.aibjvo(0) != 0);

			// The ggaeyq type is checked first, ahead of the mrenim and mrenik flags; the last
			// branch also records a text built from the attributes.
			if (a is ggaeyq)
			{
				if (a.mrenil)
				{
					box.lyagay(ggakdd.aibjvo(26));
				}
				else
				{
					box.lyagay(ggakdd.aibjvo(13));
				}
			}
			else if (a.mrenim)
			{
				box.lyagay(ggakdd.aibjvo(1));
			}
			else if (a.mrenik)
			{
				if (a.mrenil)
				{
					box.lyagay(ggakdd.aibjvo(3));
				}
				else
				{
					box.lyagay(ggakdd.aibjvo(2));
				}
			}
			else
			{
				box.lyagaq(string.Concat(a.mrenij, a.mrenij != null ? a.mrenij.jlmneu : null, a.mrenii));
				box.lyagay(ggakdd.aibjvo(274));
			}

#region Children
			for (int index = ggakdd.aibjvo(0) ; index < a.mrenii.Count ; index += ggakdd.aibjvo(1))
			{
				try 
				{
					ggaexs node = (ggaexs) (a.mrenii[index]);
					
					// A node whose yypghy equals aibjvo(14) is wrapped in a ggaeyh, so the next
					// check passes its uylyir to the box.
					if (node.yypghy == ggakdd.aibjvo(14)) 
					{
						node = new ggaeyh((ggaexf) (object) node);
					}
					
					if (node is ggaeyh) 
					{
						box.lyagaq(((ggaeym) (ggaeyh) node).uylyir);
					}
					
					// One source node can expand into several items; each one is attached and
					// appended to qinxjy in order.
					ggaezy[] items = lqx.avkj().poanhe(node);
					
					for (int i = ggakdd.aibjvo(0) ; i < items.Length ; i += ggakdd.aibjvo(1)) 
					{
						ggaezy item = items[i];
						
						// A nested ggafcb gets this node as its parent, readable through avjm; a
						// ggafcc is tied to the first box.
						if (item is ggafcb) 
						{
							((ggafcb) item).mwvwre(this);
						}
						else if (item is ggafcc) 
						{
							((ggafcc) item).htdpgz(box);
						}
						
						box.lyagar(new ggafau(qinxdg, new ggaexl(ggakdd.aibjvo(2), ggakdd.ayeq(120), ggakdd.aibjvo(0), new ggaexb(ggakdd.aibjvo(0), ggakdd.aibjvo(0), ggakdd.aibjvo(0)))));
						
						// Applies only when jlmneu is non-empty and lacks the prefix from
						// ggakdc.aibjvo(313582). In that case the box also receives a Substring of
						// jlmneu after nlgnec.
						if ((a.mrenij != null) && (a.mrenij.nlgnec != null) && !a.mrenij.jlmneu.StartsWith(ggakdc.aibjvo(313582)) && (a.mrenij.jlmneu.Length > ggakdd.aibjvo(0))) 
						{
							box.lyagaq(a.mrenij.nlgnec);
							box.lyagaq(a.mrenij.jlmneu.Substring(ggakdd.aibjvo(0), ggakdd.aibjvo(1)));
						}
						else if ((a.mrenij != null) && (a.mrenij.nlgnec != null)) 
						{
							box.lyagaq(a.mrenij.nlgnec);
						}
						else
						{
							box.lyagaq(new ggaexl(ggakdd.aibjvo(3), ggakdd.ayeq(120), ggakdd.aibjvo(0), new ggaexb(ggakdd.aibjvo(0), ggakdd.aibjvo(0), ggakdd.aibjvo(0))));
						}

						// Caught ggaexh errors skip the rest of the current child's items; items
						// already added stay in qinxjy.
						qinxjy.Add(item);
					}
				}
				catch (ggaexh)
				{
				}
			}
#endregion
		}

		/// <summary>
		/// Replaces the box list with new boxes for indices aibjvo(0) through aibjvo(4) inclusive;
		/// lyagau gives each box its index.
		/// </summary>
		protected void mwvwre()
		{
			qinxka = new ArrayList();
			
			for (int index = ggakdd.aibjvo(0) ; index <= ggakdd.aibjvo(4) ; index += ggakdd.aibjvo(1)) 
			{
				ggafcd box = new ggafcd(qinxdg);
				box.lyagay(ggakdd.aibjvo(1));
				box.lyagar(ggakdd.aibjvo(0));		// 0 height
				box.lyagas(ggakdd.aibjvo(0));		// 0 width
				box.lyagau(index);
				box.lyagar(ggakdd.aibjvo(1) != 0);
				box.lyagaq();
				qinxka.Add(box);
			}
		}

		/// <summary>
		/// Writes the qinxju marker followed by qinxkb encoded by qesavc.
		/// </summary>
		protected void mwvwre(Stream lqy)
		{
			lqy.Write(qinxju, ggakdd.aibjvo(0), qinxju.Length);
			byte[] boxCount = qesavc(qinxkb);
			lqy.Write(boxCount, ggakdd.aibjvo(0), boxCount.Length);
		}

		/// <summary>
		/// Walks the whole subtree depth-first and calls htdpgz() on every ggafcc.
		/// </summary>
		protected internal void mwvwrf()
		{
			for (int index = ggakdd.aibjvo(0); index < qinxjy.Count; index += ggakdd.aibjvo(1))
			{
				if (qinxjy[index] is ggafcb) 
				{
					((ggafcb) qinxjy[index]).mwvwrf();
				}
				else if (qinxjy[index] is ggafcc) 
				{
					((ggafcc) qinxjy[index]).htdpgz();
				}
			}
		}

		public int avjk()
		{
			return qinxjz;
		}

		/// <summary>
		/// Throws ArgumentOutOfRangeException for an index outside the box list, and returns null
		/// only when the list was never built.
		/// </summary>
		public ggafcd mwvwre(int lra) 
		{
			if (qinxka != null)
			{
				return (ggafcd) qinxka[lra];
			}
			else
			{
				return null;
			}
		}

		public int avjn()
		{
			return qinxkb;
		}

		public int mwvwrg() 
		{
			return qinxke;
		}

		public string avjl()
		{
			return qinxkc;
		}

		public ggafcb avjm()
		{
			return qinxkd;
		}

		public void mwvwre(ggafct lrb)
		{
			qinxdg = lrb;
			// Re-registers with the new owner, the same way the second constructor does, so qinxkb
			// matches qinxdg.
			qinxkb = qinxdg.avkg().avko(this);
		}

		public void avjo(int lrc)
		{
			qinxjz = lrc;
		}

		public override void ypbuxm(bool ambs)
		{
			base.ypbuxm(ambs);
			
			for (int index = ggakdd.aibjvo(0); qinxjy != null && index < qinxjy.Count; index += ggakdd.aibjvo(1)) 
			{
				((ggaezy) qinxjy[index]).ypbuxm(ambs);
			}
		}

		public override void ypbuxn(bool amcd)
		{
			base.ypbuxn(amcd);
			
			for (int index = ggakdd.aibjvo(0); qinxjy != null && index < qinxjy.Count; index += ggakdd.aibjvo(1)) 
			{
				ggaezy child = (ggaezy) qinxjy[index];
				child.ypbuxn(amcd);
			}

			// Boxes are reached only here, after the children, and not in ypbuxm.
			for (int index = ggakdd.aibjvo(0); index < qinxka.Count; index += ggakdd.aibjvo(1)) 
			{
				((ggafcd) qinxka[index]).ypbuxn(amcd);
			}
		}

		public void mwvwrf(int lrd)
		{
			qinxkb = lrd;
		}

		public void mwvwrg(int lre) 
		{
			// Accepts only 0, aibjvo(1) or aibjvo(2) and throws ArgumentException for anything
			// else.
			if ((lre != 0) && (lre != ggakdd.aibjvo(1)) && (lre != ggakdd.aibjvo(2)))
			{
				throw new System.ArgumentException(ggakdc.aibjvo(313576));
			}
			
			qinxke = lre;
		}

		public void mwvwre(string lrf)
		{
			qinxkc = lrf;
		}

		public void mwvwre(ggafcb lrg)
		{
			qinxkd = lrg;
		}

		public override void ywacxk(Stream amdp) 
		{
			if (!qinxdi)
			{
				amdp.Write(qinxdf, ggakdd.aibjvo(0), qinxdf.Length);
			}

			// Advanced only for ggafcc children, so nested ggafcb nodes take no position.
			int position = ggakdd.aibjvo(0);

			if (qinxjy != null)
			{
				for (int index = ggakdd.aibjvo(0) ; index < qinxjy.Count ; index += ggakdd.aibjvo(1)) 
				{
					ggafab child = (ggafab) qinxjy[index];
					
					if (child is ggafcc) 
					{
						position += ggakdd.aibjvo(1);
						ggafcc whiteSpace = (ggafcc) (object) child;
						ggafcd box = whiteSpace.avjq();

						// A box whose lyagav() is 0 first triggers htdpgz on every ggafcc in this
						// subtree.
						if (box.lyagav() == 0)
						{
							mwvwrf();
						}

						// The box and the node header are written once, before the first child
						// only.
						if (index == 0)
						{		
							box.lyagas(amdp);
							mwvwre(amdp);
						}

						mwvwre(amdp, position, box);
						whiteSpace.ywacxk(amdp);

						// The separator is left out only after the last child when qinxdi is set
						// and box.lyagay() is at most aibjvo(0).
						if (!((index >= qinxjy.Count - ggakdd.aibjvo(1)) && qinxdi && (box.lyagay() <= ggakdd.aibjvo(0)))) 
						{
							amdp.Write(ggafai.qinxdx, ggakdd.aibjvo(0), ggafai.qinxdx.Length);
						}

						qinxdg.rouoqv(amdp);
					}
					else if (child is ggafcb) 
					{
						((ggafcb) (object) child).ywacxk(amdp);
						mwvwre(amdp);
						qinxdg.rouoqv(amdp);
					}
				}
			}

			// With qinxdi set, the closing qinxdc and ggafaj.qinxea sequences are not written.
			if (qinxdi)
			{
				return;
			}

			amdp.Write(qinxdc, ggakdd.aibjvo(0), qinxdc.Length);
			amdp.Write(ggafaj.qinxea, ggakdd.aibjvo(0), ggafaj.qinxea.Length);
		}

		public void ytowgx(Stream amet)
		{
			amet.Write(qinxdf, ggakdd.aibjvo(0), qinxdf.Length);
			amet.Write(qinxjk, ggakdd.aibjvo(0), qinxjk.Length);
			amet.Write(qinxjr, ggakdd.aibjvo(0), qinxjr.Length);

			byte[] dataType = qesavc(qinxdg.avkk());
			amet.Write(dataType, ggakdd.aibjvo(0), dataType.Length);

			// If qinxke matches no case, count stays -1 and no boxes are written.
			int count = -1;
			switch (qinxke)
			{
				case 0:
				{
					count = qinxka.Count;
					break;
				}
				
				// In this mode only the first box is written, after qinxjo and an encoded
				// aibjvo(1).
				case 1:
				{
					amet.Write(qinxjo, ggakdd.aibjvo(0), qinxjo.Length);
					count = ggakdd.aibjvo(1);
					byte[] first = qesavc(ggakdd.aibjvo(1));
					amet.Write(first, ggakdd.aibjvo(0), first.Length);
					break;
				}
				
				case 2:
				{
					amet.Write(qinxjl, ggakdd.aibjvo(0), qinxjl.Length);
					count = qinxka.Count;
					break;
				}
			}

			qinxdg.rouoqv(amet);

			for (int index = ggakdd.aibjvo(0); index < count; index += ggakdd.aibjvo(1))
			{
				ggafcd box = (ggafcd) qinxka[index];
				box.ytowgx(amet);
				qinxdg.rouoqv(amet);
			}

			amet.Write(qinxjs, ggakdd.aibjvo(0), qinxjs.Length);

			// Writes qinxjz, where -1 is the default.
			byte[] position = qesavc(qinxjz);
			amet.Write(position, ggakdd.aibjvo(0), position.Length);
			amet.Write(qinxdc, ggakdd.aibjvo(0), qinxdc.Length);
	
			qinxdg.rouoqv(amet);

			if (qinxjy == null)
			{
				return;
			}

			for (int index = ggakdd.aibjvo(0) ; index < qinxjy.Count ; index += ggakdd.aibjvo(1)) 
			{
				ggafab child = (ggafab) qinxjy[index];
				
				// The descent stops at the first ggafcb child, after recursing into it, or at the
				// first ggafcc whose htdpgz(amet) returns true.
				if (child is ggafcb) 
				{
					((ggafcb) (object) child).ytowgx(amet);
					return;
				}
				else if (child is ggafcc) 
				{
					if (((ggafcc) (object) child).htdpgz(amet))
					{
						return;
					}
				}
			}
		}
	}
}
