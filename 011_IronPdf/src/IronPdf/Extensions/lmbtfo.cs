/*
 * Builds lmbtfz elements from a walk over lmbtfu nodes and adds them to the context's list
 * iiiywu.avfo(). xckusz compares each node's omsoan key with a fixed set of lookup strings.
 * Depending on the key, it starts a new element, sets values on the element through kgdxay/kgdxaw,
 * or fills the lmbtgb entry taken from that element through the xxgcx* setters. xckutb and xckusy
 * move a depth counter up and down. When a leave brings the counter back to zero, the element is
 * reported to triggerFactory and added to the list. xckusu adds it instead if that never happened.
 * A context must be supplied, through the constructor or xckutc, before these hooks run.
 */
namespace IronPdf.Extensions
{
	/// <summary>
	/// Visitor that builds elements from the visited nodes
	/// </summary>
	internal class lmbtfo : lmbtfj 
	{
		/// <summary>
		/// The entry most recently fetched with currentElement.kgdxaw(entryIndex). Every
		/// entry-setting branch in xckusz writes to this field, so those nodes depend on an
		/// entry-starting node having come first.
		/// </summary>
		private lmbtgb currentEntry;
        /// <summary>
        /// Reset by one key branch and advanced each time a new element starts. Its string form is
        /// the first argument passed to triggerFactory.avfg.
        /// </summary>
        private int triggerNumber;
        /// <summary>
        /// Raised in xckutb and lowered in xckusy. It is reset when a new element starts, so the
        /// check for a return to the top level counts from that node.
        /// </summary>
        private int depth;
		/// <summary>
		/// Obtained from context.avfm(). The default constructor leaves it unassigned until xckutc
		/// runs.
		/// </summary>
		private lmbtez triggerFactory;
		/// <summary>
		/// The element being built. It is replaced each time an element-starting node is visited,
		/// and it stays set after being added to the list.
		/// </summary>
		private lmbtfz currentElement;
		/// <summary>
		/// Holds the element that xckusy already added. xckusu compares against it by reference so
		/// the same element is not listed twice.
		/// </summary>
		private lmbtfz addedElement;
        /// <summary>
        /// Starts at -1 and is set back to -1 for every new element. The entry-starting branch
        /// advances it before using it as the argument to kgdxaw.
        /// </summary>
        private int entryIndex = -1;
		/// <summary>
		/// Default constructor
		/// </summary>
		public lmbtfo() : base( null ) 
		{
		}
		/// <summary>
		/// Initializes a visitor instance with its context
		/// </summary>
		/// <param name="context"></param>
		public lmbtfo(lmbtfa context ) : base( context ) {
			// Both the context and the trigger factory come from the same object, so avfg calls in
			// xckusy go to the factory of this context.
			triggerFactory = context.avfm();
		}
		/// <summary>
		/// Adds the current element to the context's element list
		/// </summary>
		/// <returns></returns>
		public override bool xckusu() {
            if (currentElement != null && currentElement != addedElement)
            {
                // This adds the current element only when xckusy has not already added it.
                iiiywu.avfo().Add(currentElement);
            }
            // The return value comes from the same lmbyhb.ykscjw lookup that the other
            // pass-through hooks use.
            return lmbyhb.ykscjw(1) != 0;
        }
		/// <param name="value"></param>
		/// <returns></returns>
		public override bool xckusx( int value ) {
            return lmbyhb.ykscjw(1) != 0;
        }
		/// <summary>
		/// Leaves a node; on return to the top level the current element is registered
		/// </summary>
		/// <returns></returns>
		public override bool xckusy() {
			// Lowers depth, matching the raise in xckutb. A node whose children were entered and
			// left returns depth to its earlier value.
			depth -= lmbyhb.ykscjw(1);
			// Leaves of nested nodes do not register anything. Only a leave that brings depth back
			// to zero does, and only while an element exists.
			if ( currentElement != null && depth == 0 ) {
				// Passes avfg two strings: the current triggerNumber and the element's avgu()
				// value.
				triggerFactory.avfg( triggerNumber.ToString(),currentElement.avgu().ToString() );
                iiiywu.avfo().Add(currentElement);
                // Marks the element as added, so a later xckusu call for the same element does not
                // add it again.
                addedElement = currentElement;
            }
			return lmbyhb.ykscjw(1) != 0;
		}

        
		/// <summary>
		/// Visits a node and updates the element being built
		/// </summary>
		/// <param name="node"></param>
		/// <returns></returns>
        public override bool xckusz(lmbtfu node)
        {
            // Both flags start from lookups. handled records whether any branch recognised the
            // node, and the fallback near the end uses it to decide the result.
            bool result = lmbyhb.ykscjw(1) != 0;
            bool handled = lmbyhb.ykscjw(0) != 0;
            // The key chain runs only when iiiywu.avfu() holds. Because it is an else-if chain,
            // only the first omsoan match acts.
            if (iiiywu.avfu())
            {
                handled = lmbyhb.ykscjw(1) != 0;
                if (node.omsoan.Equals(lmbyha.ykscjw(268344)))
                {
                    result = lmbyhb.ykscjw(1) != 0;
                    // This key resets triggerNumber, so the element-start branch counts onward
                    // from that reset value.
                    triggerNumber = lmbyhb.ykscjw(0);
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(268302)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(268290)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    // Starts a new element bound to the context's list, but does not add it yet.
                    // Adding happens in xckusy at depth zero or in xckusu. The entry index,
                    // trigger counter and depth are all reset or advanced for this element.
                    currentElement = new lmbtfz(iiiywu.avfo());
                    currentElement.kgdxay(lmbyhb.ykscjw(0));
                    entryIndex = -1;
                    triggerNumber += lmbyhb.ykscjw(1);
                    depth = lmbyhb.ykscjw(0);
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(268317)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(268398)))
                {
                    // Picks the kgdxay argument in two ways: omsoap must be set and omsoat must
                    // equal a lookup string, otherwise the other value is used. It relies on an
                    // element having been started earlier.
                    if (node.omsoap && node.omsoat == lmbyha.ykscjw(268387))
                    {
                        currentElement.kgdxay(lmbyhb.ykscjw(1));
                    }
                    else
                    {
                        currentElement.kgdxay(lmbyhb.ykscjw(0));
                    }
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(268385)))
                {
                    // Sets the element's kgdxay value from a third lookup.
                    currentElement.kgdxay(lmbyhb.ykscjw(7));
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(268406)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(268359)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(268352)))
                {
                    // Passes the node's omsoat text to the element's kgdxaw.
                    currentElement.kgdxaw(node.omsoat);
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(268375)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(269227)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(269245)))
                {
                    // Advances to the next entry of the current element and fetches it. The
                    // entry's xxgcxn flag is then set from a lookup before later nodes fill in the
                    // entry.
                    entryIndex += lmbyhb.ykscjw(1);
                    currentEntry = currentElement.kgdxaw(entryIndex);
                    currentEntry.xxgcxn(lmbyhb.ykscjw(0) != 0);
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(269235)))
                {
                    // Acts only while avgz() returns -1. artosv() values 0, 1 and 2 choose among
                    // three lookups, and any other value leaves xxgcxm unchanged.
                    if (currentEntry.avgz() == -1)
                    {
                        switch (node.artosv())
                        {
                            case 0:
                                currentEntry.xxgcxm(lmbyhb.ykscjw(0));
                                break;

                            case 1:
                                currentEntry.xxgcxm(lmbyhb.ykscjw(1));
                                break;

                            case 2:
                                currentEntry.xxgcxm(lmbyhb.ykscjw(7));
                                break;
                        }
                    }
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(269195)))
                {
                    // Uses the same mapping from artosv() to xxgcxm as the branch above, but
                    // without the avgz() guard, so it always overwrites.
                    switch (node.artosv())
                    {
                        case 0:
                            currentEntry.xxgcxm(lmbyhb.ykscjw(0));
                            break;

                        case 1:
                            currentEntry.xxgcxm(lmbyhb.ykscjw(1));
                            break;

                        case 2:
                            currentEntry.xxgcxm(lmbyhb.ykscjw(7));
                            break;
                    }
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(269186)))
                {
                    // Stores the node's artosv() value on the entry through xxgcxt without
                    // changing it.
                    currentEntry.xxgcxt(node.artosv());
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(269205)))
                {
                    // Sets the entry's xxgcxn flag from the lookup, which can overwrite the value
                    // set when the entry was fetched.
                    currentEntry.xxgcxn(lmbyhb.ykscjw(1) != 0);
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(269288)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(269311)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(269301)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(269254)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(269275)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(269103)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(269093)))
                {
                    // Stores the node's artosv() value on the entry through xxgcxp.
                    currentEntry.xxgcxp(node.artosv());
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(269113)))
                {
                    // Passes xxgcxm a bool: whether omsoat equals the same lookup string that the
                    // kgdxay branch tests.
                    currentEntry.xxgcxm(node.omsoat == lmbyha.ykscjw(268387));
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(269070)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(269087)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(269080)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(269163)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(269160)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(269157)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(269179)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(269176)))
                {
                    // Sets xxgcxu only while it still reads -1. The value is artosv() plus a
                    // lookup offset, so a later node with this key does not replace it.
                    if (currentEntry.xxgcxu() == -1)
                    {
                        currentEntry.xxgcxu(node.artosv() + lmbyhb.ykscjw(263));
                    }
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(269135)))
                {
                    // Applies the same artosv()-plus-offset value as the guarded branch, but
                    // always overwrites the existing one.
                    currentEntry.xxgcxu(node.artosv() + lmbyhb.ykscjw(263));
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(269125)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
                else if (node.omsoan.Equals(lmbyha.ykscjw(269141)))
                {
                    handled = lmbyhb.ykscjw(1) != 0;
                    result = lmbyhb.ykscjw(1) != 0;
                }
            }

            // This check does not depend on the key chain above, so a node may be processed by
            // both when avfu() and avfs() hold together.
            if (iiiywu.avfs())
            {
                if (node.omsoan.Equals(lmbyha.ykscjw(268968)))
                {
                    result = lmbyhb.ykscjw(1) != 0;
                }
                if (node.omsoan.Equals(lmbyha.ykscjw(268960)))
                {
                    // For this key it calls iiiywu.avfv() and marks the node as handled.
                    handled = lmbyhb.ykscjw(1) != 0;
                    iiiywu.avfv();
                    result = lmbyhb.ykscjw(1) != 0;
                }
            }
            // Nodes no branch recognised take their result from iiiywu.avfi(). Values 0 to 2 share
            // one lookup, and any other value uses a different one.
            if (!handled)
            {
                switch (iiiywu.avfi())
                {
                    case 0:
                        result = lmbyhb.ykscjw(1) != 0;
                        break;

                    case 1:
                        result = lmbyhb.ykscjw(1) != 0;
                        break;

                    case 2:
                        result = lmbyhb.ykscjw(1) != 0;
                        break;

                    default:
                        result = lmbyhb.ykscjw(0) != 0;
                        break;
                }
            }
            return result;
		}
		/// <returns></returns>
		public override bool xckuta() {
            // Returns the lookup result without touching any state.
            return lmbyhb.ykscjw(1) != 0;
        }
		/// <summary>
		/// Enters a node
		/// </summary>
		/// <returns></returns>
		public override bool xckutb( ) {
			// Raises depth, which xckusy lowers again on leave.
			depth += lmbyhb.ykscjw(1);
            return lmbyhb.ykscjw(1) != 0;
        }
		/// <summary>
		/// Sets the visitor's context
		/// </summary>
		/// <param name="context"></param>
		public override void xckutc(lmbtfa context) {
			// Sets the base context field and refreshes triggerFactory, so a visitor built with
			// the default constructor can report elements afterwards.
			iiiywu = context;
            triggerFactory = context.avfm();
            xckutd();
		}
		/// <summary>
		/// Has an empty body in this class. xckutc calls it after a new context is set.
		/// </summary>
		public override void xckutd() {
		}
	}
}
