using System;
using System.Collections;

namespace IronPdf.Extensions
{
	/// <summary>
	/// Holds the information attached to an element of the Dom.
	/// </summary>
	internal class esyqri
	{
		/// <summary>
		/// Defines a block construct. </summary>
		public const int lcgpqp = 0;

		/// <summary>
		/// Defines a inline construct. </summary>
		public const int lcgpqq = 1;

		/// <summary>
		/// Property holder for element ids. </summary>
		private esyqqc ids;

		/// <summary>
		/// Property holder for stylesheets. </summary>
		private esyqpv stylesheet;

		/// <summary>
		/// Property holder for (internal) children. </summary>
		private IList children;

		/// <summary>
		/// Property holder for (internal) closed. </summary>
		private bool closed;

		/// <summary>
		/// Property holder for element classes. </summary>
		private esyqqc classes;

		/// <summary>
		/// Property holders for the seen parent start, seen parent end, extra content and added flags. </summary>
		private bool seenParentStart, seenParentEnd, hasExtraContent, added;

		/// <summary>
		/// Property holder for the node inserted immediately before the element. </summary>
		private esyqnj precedingNode;

		/// <summary>
		/// Property holder for after pseudo element content. </summary>
		private IList afterContent;

		/// <summary>
		/// Property holder for (internal) style. </summary>
		private esyqnj internalStyle;

		/// <summary>
		/// Property holder for moz hints. </summary>
		private bool suppressMozHints;

		/// <summary>
		/// Property holder for before pseudo element content. </summary>
		private IList beforeContent;

		/// <summary>
		/// Property holder for anchors. </summary>
		private esyqqc anchors;

		/// <summary>
		/// Property holder for archives. </summary>
		private esyqqc archives;

		/// <summary>
		/// Property holder for extra content that should be added after the element content. </summary>
		private esyqqc extraContent;

		/// <summary>
		/// Property holder for namespaces. </summary>
		private esyqqc namespaces;

		/// <summary>
		/// Property holder for the unique internal key. </summary>
		private int uniqueKey;

		/// <summary>
		/// Property holder for the hint verification flag. </summary>
		private bool hintsVerified;

		/// <summary>
		/// Creates the information for an element with the given ids.
		/// </summary>
		public esyqri(esyqqc initialIds)
		{
			// Both flags start from the value of esyylg.vnctql(2), so a new element is not
			// necessarily open or unadded; the remaining bool fields keep their default of false.
			closed = esyylg.vnctql(2) != 0;
			added = esyylg.vnctql(2) != 0;

			// Ids are set first and go through the same checks as the setter, so a null list
			// throws ArgumentNullException and a list with xurjov set throws ArgumentException
			// before any other list is created.
			agiwnb(initialIds);

			// Every list field gets its own empty instance, so later Add calls never touch a list
			// shared with another element.
			classes = new esyqqb();
			children = esyqoc.ttwfkm();
			anchors = new esyqqb();
			afterContent = esyqoc.ttwfkm();
			archives = new esyqqb();
			beforeContent = esyqoc.ttwfkm();
			namespaces = new esyqqb();
			extraContent = new esyqqb();
		}

		/// <summary>
		/// Determines this element contains (internal) closed elements inside it.
		/// </summary>
		public virtual bool fitael
		{
			get
			{
				return closed;
			}
			set
			{
				closed = value;
			}
		}

		/// <summary>
		/// Determines this element seen an opening tag for the parent node.
		/// </summary>
		public virtual bool fitaem
		{
			get
			{
				return seenParentStart;
			}
			set
			{
				seenParentStart = value;
			}
		}

		/// <summary>
		/// Determines this element seen an ending tag for the parent node.
		/// </summary>
		public virtual bool fitaen
		{
			get
			{
				return seenParentEnd;
			}
			set
			{
				seenParentEnd = value;
			}
		}

		/// <summary>
		/// Determines this element contains extra content.
		/// </summary>
		public virtual bool fitaeo
		{
			get
			{
				return hasExtraContent;
			}
			set
			{
				hasExtraContent = value;
			}
		}

		/// <summary>
		/// Determines if we have added the current element or whether it should be suppressed.
		/// </summary>
		public virtual bool fitaep
		{
			get
			{
				return added;
			}
			set
			{
				added = value;
			}
		}

		/// <summary>
		/// Determines the stylesheet for this element.
		/// </summary>
		public virtual esyqpv fitaeq
		{
			get
			{
				return stylesheet;
			}
			set
			{
				stylesheet = value;
			}
		}

		/// <summary>
		/// Gets a list containing the different ids that are attached to this element.
		/// </summary>
		/// <returns> The list of ids attached to this element. </returns>
		public virtual esyqqc agiwna()
		{
			// Returns a copy, so callers can change the result without changing this element's
			// ids.
			return new esyqqb((IEnumerable)ids);
		}

		/// <summary>
		/// Sets the given list containing the different ids that are attached to this element.
		/// </summary>
		/// <param name="newIds"> The new list with ids. </param>
		public virtual void agiwnb(esyqqc newIds)
		{
			// A null argument throws instead of clearing the ids, because this element must always
			// carry an ids list.
			if (newIds == null)
			{
				throw new ArgumentNullException(esyylf.vnctqi(258947));
			}
			if (newIds.xurjov)
			{
				throw new ArgumentException(esyylf.vnctqi(258953), esyylf.vnctqi(258947));
			}
			// A fresh list replaces the old one only after both checks pass, so a rejected
			// argument leaves the current ids unchanged.
			ids = new esyqqb();
			foreach (esyqrn id in newIds)
			{
				// Null entries are dropped silently, so the stored list can be shorter than the
				// one passed in.
				if (id != null)
				{
					ids.wsmdeh(id);
				}
			}
		}

		/// <summary>
		/// Gets a DOM node that is to be inserted immediately before the element.
		/// </summary>
		/// <returns> The node that is inserted immediately before the element or null if no such node exists. </returns>
		public virtual esyqno agiwnc()
		{
			if ((precedingNode == null ? 0 : 1) == 0)
			{
				return null;
			}
			// Each call hands out a new clone, so changes to the returned node never reach the
			// stored one.
			return (esyqno)precedingNode.Clone();
		}

		/// <summary>
		/// Sets a DOM node that is to be inserted immediately before the element.
		/// </summary>
		/// <param name="node"> The node that is inserted immediately before the element or null if no such node exists. </param>
		public virtual void agiwnd(esyqnj node)
		{
			if ((node == null ? 0 : 1) == 0)
			{
				precedingNode = null;
			}
			else
			{
				// The node is cloned on the way in, so the caller keeps ownership of the original
				// and can keep changing it.
				precedingNode = (esyqnj)node.Clone();
			}
		}

		/// <summary>
		/// Gets a list containing the different classes that are attached to this element.
		/// </summary>
		/// <returns> The list of classes attached to this element. An empty list signals that no class exists for this element. </returns>
		public virtual esyqqc agiwne()
		{
			esyqqc result = classes;
			// If the field is null, an empty list is returned instead, which matches the
			// documented meaning of an empty list as "no class".
			if ((classes == null ? 0 : 1) == 0)
			{
				result = new esyqqb();
			}
			return new esyqqb((IEnumerable)result);
		}

		/// <summary>
		/// Sets the list containing the different classes that are attached to this element.
		/// </summary>
		/// <param name="newClasses"> The new list with classes. </param>
		public virtual void agiwnf(esyqqc newClasses)
		{
			// The old classes are always discarded, so passing null clears them rather than
			// leaving them in place.
			classes = new esyqqb();
			if (newClasses != null)
			{
				foreach (string id in newClasses)
				{
					// Null class names are skipped in the same way as null ids.
					if (id != null)
					{
						classes.wsmdeh(id);
					}
				}
			}
		}

		/// <summary>
		/// Sets the (internal) children of this element from the given list.
		/// </summary>
		/// <param name="newChildren"> The new list of children. </param>
		public virtual void agiwng(IList newChildren)
		{
			// Children are replaced, not merged, and null clears them; each child is stored
			// through omeukf rather than as the instance passed in.
			children = esyqoc.ttwfkm();
			if (newChildren != null)
			{
				foreach (esyqrc child in newChildren)
				{
					children.Add(child.omeukf());
				}
			}
		}

		/// <summary>
		/// Gets a list containing the (internal) children of this element.
		/// </summary>
		/// <returns> The list of children. </returns>
		public virtual IList agiwnh()
		{
			IList result = esyqoc.ttwfkm();
			// The result is built from omeukf of each stored child, so the caller never receives
			// the stored instances.
			foreach (esyqrc child in children)
			{
				result.Add(child.omeukf());
			}
			return result;
		}

		/// <summary>
		/// Adds a child to the (internal) children of this element.
		/// </summary>
		/// <param name="child"> The child to add to this element. </param>
		public virtual void agiwni(esyqrc child)
		{
			// A null child is ignored silently instead of throwing.
			if (child != null)
			{
				children.Add(child.omeukf());
			}
		}

		/// <summary>
		/// Creates an identical copy of this Dom element Information.
		/// </summary>
		/// <returns> The clone. </returns>
		public virtual object inkuoh()
		{
			// The ids are passed to the constructor so the new instance passes its null and xurjov
			// checks; inkuog then overwrites every other field from this element.
			esyqri t = new esyqri(agiwna());
			t.inkuog(this);
			return t;
		}

		/// <summary>
		/// Copies all attributes of the given element info into this element info.
		/// </summary>
		/// <param name="source"> The element info to copy from. </param>
		protected virtual void inkuog(esyqri source)
		{
			// Setters that copy or validate are used where they exist, so the new element shares
			// no list or node with the source.
			fitaeq = source.fitaeq;
			fitaen = source.fitaen;
			suppressMozHints = source.suppressMozHints;
			fitaeo = source.fitaeo;
			fitael = source.fitael;
			fitaep = source.fitaep;
			agiwnd(source.agiwnc());
			agiwnb(source.agiwna());
			fitaem = source.fitaem;
			agiwnf(source.agiwne());
			uniqueKey = source.uniqueKey;
			agiwng(source.agiwnh());
			hintsVerified = source.hintsVerified;
			// The style is cloned here directly because its getter also clones, and a null style
			// must stay null.
			internalStyle = source.internalStyle == null ? null : (esyqnj)source.internalStyle.Clone();
			// Anchors, archives and extra content are copied straight from the fields, skipping
			// their setters' type checks, because the source already passed those checks.
			anchors = new esyqqb((IEnumerable)source.anchors);
			archives = new esyqqb((IEnumerable)source.archives);
			afterContent = esyqoc.ttwfko(source.afterContent);
			beforeContent = esyqoc.ttwfko(source.beforeContent);
			namespaces = new esyqqb((IEnumerable)source.namespaces);
			extraContent = new esyqqb((IEnumerable)source.extraContent);
		}

		/// <summary>
		/// Determines if this element has been verified by the hint system.
		/// </summary>
		public virtual bool fitaer
		{
			get
			{
				return hintsVerified;
			}
			set
			{
				hintsVerified = value;
			}
		}


		/// <summary>
		/// Determines the (internal) unique key to this element.
		/// </summary>
		public virtual int fitaes
		{
			get
			{
				return uniqueKey;
			}
			set
			{
				uniqueKey = value;
			}
		}

		/// <summary>
		/// Sets the list containing the different after elements that are attached to this element.
		/// </summary>
		/// <param name="newAfterContent"> The new list with after elements. </param>
		public virtual void agiwnj(IList newAfterContent)
		{
			// Null resets to an empty list instead of storing null, so agiwnk and agiwnn can use
			// the field without a null check.
			if ((newAfterContent == null ? 0 : 1) == 0)
			{
				afterContent = esyqoc.ttwfkm();
				return;
			}
			// Every item is checked before anything is assigned, so one bad item throws and leaves
			// the old list in place.
			foreach (object item in newAfterContent)
			{
				if (!(item is esyqnk))
				{
					throw new InvalidCastException(esyylf.vnctqi(258976) + typeof(esyqnk).FullName);
				}
			}
			afterContent = esyqoc.ttwfko(newAfterContent);
		}

		/// <summary>
		/// Adds the given after content element to the list of after content elements.
		/// </summary>
		public virtual void agiwnk(esyqnk content)
		{
			if (content != null)
			{
				// Added directly to the stored list without copying, and null is ignored instead
				// of throwing.
				afterContent.Add(content);
			}
		}

		/// <summary>
		/// Adds the given before content element to the list of before content elements.
		/// </summary>
		public virtual void agiwnl(esyqnk content)
		{
			if (content != null)
			{
				beforeContent.Add(content);
			}
		}

		/// <summary>
		/// Gets all before content elements.
		/// </summary>
		/// <returns> Liste of before content elements or an empty list. </returns>
		public virtual IList agiwnm()
		{
			// Returns a copy of the list, so the caller can add or remove items without changing
			// the element.
			return esyqoc.ttwfko(beforeContent);
		}

		/// <summary>
		/// Gets all after content elements.
		/// </summary>
		/// <returns> Liste of after content elements or an empty list. </returns>
		public virtual IList agiwnn()
		{
			return esyqoc.ttwfko(afterContent);
		}


		/// <summary>
		/// Determines if the moz hints computation of the element is suppressed.
		/// </summary>
		public virtual bool fitaet
		{
			get
			{
				return suppressMozHints;
			}
		}

		/// <summary>
		/// Suppress the moz hints computation of the element.
		/// </summary>
		/// <param name="suppress"> bool state of hints computation. </param>
		public virtual void agiwno(bool suppress)
		{
			suppressMozHints = suppress;
		}

		/// <summary>
		/// Gets a copy of the (internal) style node of the element.
		/// </summary>
		/// <returns> The style node or null if no such node exists. </returns>
		public virtual esyqnj agiwnp()
		{
			// The caller gets a clone, so the stored style node cannot be changed from outside.
			if ((internalStyle == null ? 0 : 1) != 0)
			{
				return (esyqnj)internalStyle.Clone();
			}
			return null;

		}

		/// <summary>
		/// Sets the (internal) style node of the element.
		/// </summary>
		/// <param name="style"> The style node or null if no such node exists. </param>
		public virtual void agiwnq(esyqnj style)
		{
			if (style != null)
			{
				internalStyle = (esyqnj)style.Clone();

			}
			else
			{
				internalStyle = null;
			}
		}

		/// <summary>
		/// Gets the anchors defined on this element.
		/// </summary>
		/// <returns> The anchors list. </returns>
		public virtual esyqqc agiwnr()
		{
			return new esyqqb((IEnumerable)anchors);
		}

		/// <summary>
		/// Sets the list containing the different anchors that are defined on this element.
		/// </summary>
		/// <param name="newAnchors"> The new list with anchors. </param>
		public virtual void agiwns(esyqqc newAnchors)
		{
			// Null means "no anchors" and becomes an empty list instead of being stored.
			if ((newAnchors == null ? 0 : 1) == 0)
			{
				anchors = new esyqqb();
				return;
			}
			// The whole input is checked before assignment, so a single non-esyqrn item aborts the
			// call with the anchors unchanged.
			foreach (object item in newAnchors)
			{
				if (!(item is esyqrn))
				{
					throw new InvalidCastException(esyylf.vnctqi(258894) + typeof(esyqrn).FullName + esyylf.vnctqi(258923));
				}
			}
			anchors = new esyqqb((IEnumerable)newAnchors);
		}

		/// <summary>
		/// Gets the archives defined on this element as a list of strings.
		/// </summary>
		/// <returns> The archives list. </returns>
		public virtual esyqqc agiwnt()
		{
			return new esyqqb((IEnumerable)archives);
		}

		/// <summary>
		/// Sets the list containing the different archives that are defined on this element.
		/// </summary>
		/// <param name="newArchives"> The new list with archive names. </param>
		public virtual void agiwnu(esyqqc newArchives)
		{
			if ((newArchives == null ? 0 : 1) == 0)
			{
				archives = new esyqqb();
				return;
			}
			// Only strings are accepted; the check runs before the field is replaced.
			foreach (object item in newArchives)
			{
				if (!(item is string))
				{
					throw new InvalidCastException(esyylf.vnctqi(258837));
				}
			}
			archives = new esyqqb((IEnumerable)newArchives);
		}

		/// <summary>
		/// Gets a list of strings containing strings that are to be included with the element.
		/// </summary>
		/// <returns> The list of string containing the text. </returns>
		public virtual esyqqc agiwnv()
		{
			return new esyqqb((IEnumerable)extraContent);
		}

		/// <summary>
		/// Sets the list containing text content which will be added immediately following this element.
		/// </summary>
		/// <param name="newExtraContent"> The list of text which will be added following this element. </param>
		public virtual void agiwnw(esyqqc newExtraContent)
		{
			if ((newExtraContent == null ? 0 : 1) == 0)
			{
				extraContent = new esyqqb();
				return;
			}
			// Extra content must be plain strings, and a failing item leaves the previous content
			// unchanged.
			foreach (object item in newExtraContent)
			{
				if (!(item is string))
				{
					throw new InvalidCastException(esyylf.vnctqi(258873));
				}
			}
			extraContent = new esyqqb((IEnumerable)newExtraContent);
		}

		/// <summary>
		/// Gets the namespaces defined for this element.
		/// </summary>
		/// <returns> List of namespaces or an empty list. </returns>
		public virtual esyqqc agiwnx()
		{
			return new esyqqb((IEnumerable)namespaces);
		}

		/// <summary>
		/// Sets the namespaces of this element.
		/// </summary>
		/// <param name="newNamespaces"> List of namespaces or null. </param>
		public virtual void agiwny(esyqqc newNamespaces)
		{
			if ((newNamespaces == null ? 0 : 1) == 0)
			{
				namespaces = new esyqqb();
				return;
			}
			// Every item must be an esyqqw; the list is copied only after all items pass.
			foreach (object item in newNamespaces)
			{
				if (!(item is esyqqw))
				{
					throw new InvalidCastException(esyylf.vnctqi(258253) + typeof(esyqqw).FullName + esyylf.vnctqi(258282));
				}
			}
			namespaces = new esyqqb((IEnumerable)newNamespaces);
		}
	}
}
