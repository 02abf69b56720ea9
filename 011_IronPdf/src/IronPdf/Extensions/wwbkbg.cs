/*
 * Builds wwbkbr blocks and their wwbkbt format entries from a stream of tags passed to yvfvmu, and
 * hands each finished block to the collection returned by nmwnme.avez(). Tag dispatch happens only
 * while nmwnme.avff() or nmwnme.avfd() is true, and tags no branch handles get a result chosen by
 * nmwnme.avet(). yvfvmw and yvfvmt raise and lower _depth, and when _depth falls back to zero the
 * current block is recorded in _attributes under the current _level. One tag starts a block and
 * must come before the tags that change _node, and another opens a format entry that later tags
 * change through _format.
 */
namespace IronPdf.Extensions
{
    internal class wwbkbg : wwbkbb
    {
        public wwbkbg()
            : base(null) { }

        public wwbkbg(wwbkas owner)
            : base(owner)
        {
            _attributes = owner.avex();
        }


        public override bool yvfvmr()
        {
            // A block that is still pending is handed to the collection when this method runs.
            if (_node != null && !_nodeAdded)
                nmwnme.avez().Add(_node);

            return wwbpct.dulxbi(1) != 0;
        }


        public override bool yvfvms(int index)
        {
            return wwbpct.dulxbi(1) != 0;
        }


        public override bool yvfvmt()
        {
            // Undoes the step yvfvmw added, so _depth counts how deeply nested the current
            // position is inside the block.
            _depth -= wwbpct.dulxbi(1);

            if (_node != null && _depth == 0) {
                // The key is the block's _level as text, so a block recorded at the same level
                // again replaces the earlier value under that key.
                _attributes.aver(_level.ToString(), _node.avgf().ToString());

                // A node is added only once, here or when the handler finishes, so the same
                // block does not appear twice in that collection.
                if (!_nodeAdded) {
                    nmwnme.avez().Add(_node);
                    _nodeAdded = true;
                }
            }

            return wwbpct.dulxbi(1) != 0;
        }


        public override bool yvfvmu(wwbkbm tag)
        {
            // These are the defaults: if no branch below sets handled, the fallback switch at the
            // end chooses the return value.
            var result = wwbpct.dulxbi(1) != 0;
            var handled = wwbpct.dulxbi(0) != 0;

            if (nmwnme.avff()) {
                if (tag.wgclsy.Equals(wwbpcs.dulxbi(300033))) {
                    handled = wwbpct.dulxbi(1) != 0;
                    result = wwbpct.dulxbi(1) != 0;
                    // Resets the level counter, so blocks started after this tag count their
                    // levels again from wwbpct.dulxbi(0).
                    _level = wwbpct.dulxbi(0);
                } else if (tag.wgclsy.Equals(wwbpcs.dulxbi(300059))) {
                    handled = wwbpct.dulxbi(1) != 0;
                    result = wwbpct.dulxbi(1) != 0;
                } else if (tag.wgclsy.Equals(wwbpcs.dulxbi(300271))) {
                    handled = wwbpct.dulxbi(1) != 0;
                    // Starts a new block bound to the same collection, and clears the added flag,
                    // format cursor and depth that belonged to the previous block.
                    _node = new wwbkbr(nmwnme.avez());
                    _nodeAdded = false;
                    // Reset to -1 so the first format tag of this block moves the cursor onto the
                    // block's first entry.
                    _formatIndex = -1;
                    _depth = wwbpct.dulxbi(0);
                    _level += wwbpct.dulxbi(1);
                    _node.ddjwod(wwbpct.dulxbi(0));
                    result = wwbpct.dulxbi(1) != 0;
                } else if (tag.wgclsy.Equals(wwbpcs.dulxbi(300266))) {
                    handled = wwbpct.dulxbi(1) != 0;
                    result = wwbpct.dulxbi(1) != 0;
                } else if (tag.wgclsy.Equals(wwbpcs.dulxbi(300283))) {
                    // Both checks must hold, the tag's wgclta flag and a wgclte value equal to the
                    // compared string, to select the first mode; any other case selects the
                    // second.
                    if (tag.wgclta && tag.wgclte == wwbpcs.dulxbi(300236))
                        _node.ddjwod(wwbpct.dulxbi(1));
                    else
                        _node.ddjwod(wwbpct.dulxbi(0));

                    handled = wwbpct.dulxbi(1) != 0;
                    result = wwbpct.dulxbi(1) != 0;
                } else if (tag.wgclsy.Equals(wwbpcs.dulxbi(300238))) {
                    _node.ddjwod(wwbpct.dulxbi(2));
                    handled = wwbpct.dulxbi(1) != 0;
                    result = wwbpct.dulxbi(1) != 0;
                } else if (tag.wgclsy.Equals(wwbpcs.dulxbi(300227)) ||
                           tag.wgclsy.Equals(wwbpcs.dulxbi(300240))) {
                    handled = wwbpct.dulxbi(1) != 0;
                    result = wwbpct.dulxbi(1) != 0;
                } else if (tag.wgclsy.Equals(wwbpcs.dulxbi(300201))) {
                    // Uses the string overload of ddjwob with the tag's wgclte value, unlike the
                    // int overload used for format entries.
                    _node.ddjwob(tag.wgclte);
                    handled = wwbpct.dulxbi(1) != 0;
                    result = wwbpct.dulxbi(1) != 0;
                } else if (tag.wgclsy.Equals(wwbpcs.dulxbi(300192)) ||
                           tag.wgclsy.Equals(wwbpcs.dulxbi(300212))) {
                    handled = wwbpct.dulxbi(1) != 0;
                    result = wwbpct.dulxbi(1) != 0;
                } else if (tag.wgclsy.Equals(wwbpcs.dulxbi(300170))) {
                    _formatIndex += wwbpct.dulxbi(1);
                    // Moves to the next format entry of the current block, and all later format
                    // tags change this entry through _format until the next tag of this kind.
                    _format = _node.ddjwob(_formatIndex);
                    _format.tidnpu(wwbpct.dulxbi(0) != 0);
                    handled = wwbpct.dulxbi(1) != 0;
                    result = wwbpct.dulxbi(1) != 0;
                } else if (tag.wgclsy.Equals(wwbpcs.dulxbi(300188))) {
                    // Sets the value only when avgk() still reports -1, so a value already set by
                    // the next branch is not overwritten.
                    if (_format.avgk() == -1) {
                        // Maps tag values 0, 1 and 2 to the matching setting, and any other value
                        // leaves the format unchanged.
                        switch (tag.gjrcgi()) {
                            case 0:
                                _format.tidnpt(wwbpct.dulxbi(0));
                                break;
                            case 1:
                                _format.tidnpt(wwbpct.dulxbi(1));
                                break;
                            case 2:
                                _format.tidnpt(wwbpct.dulxbi(2));
                                break;
                        }
                    }

                    handled = wwbpct.dulxbi(1) != 0;
                    result = wwbpct.dulxbi(1) != 0;
                } else if (tag.wgclsy.Equals(wwbpcs.dulxbi(300180))) {
                    // Unlike the branch above, this one sets the value unconditionally and
                    // overrides any earlier setting.
                    switch (tag.gjrcgi()) {
                        case 0:
                            _format.tidnpt(wwbpct.dulxbi(0));
                            break;
                        case 1:
                            _format.tidnpt(wwbpct.dulxbi(1));
                            break;
                        case 2:
                            _format.tidnpt(wwbpct.dulxbi(2));
                            break;
                    }

                    handled = wwbpct.dulxbi(1) != 0;
                    result = wwbpct.dulxbi(1) != 0;
                } else if (tag.wgclsy.Equals(wwbpcs.dulxbi(300399))) {
                    _format.tidnqa(tag.gjrcgi());
                    handled = wwbpct.dulxbi(1) != 0;
                    result = wwbpct.dulxbi(1) != 0;
                } else if (tag.wgclsy.Equals(wwbpcs.dulxbi(300386))) {
                    _format.tidnpu(wwbpct.dulxbi(1) != 0);
                    handled = wwbpct.dulxbi(1) != 0;
                    result = wwbpct.dulxbi(1) != 0;
                } else if (tag.wgclsy.Equals(wwbpcs.dulxbi(300401)) ||
                           tag.wgclsy.Equals(wwbpcs.dulxbi(300360)) ||
                           tag.wgclsy.Equals(wwbpcs.dulxbi(300354)) ||
                           tag.wgclsy.Equals(wwbpcs.dulxbi(300371)) ||
                           tag.wgclsy.Equals(wwbpcs.dulxbi(300324)) ||
                           tag.wgclsy.Equals(wwbpcs.dulxbi(300344))) {
                    handled = wwbpct.dulxbi(1) != 0;
                    result = wwbpct.dulxbi(1) != 0;
                } else if (tag.wgclsy.Equals(wwbpcs.dulxbi(300338))) {
                    _format.tidnpw(tag.gjrcgi());
                    handled = wwbpct.dulxbi(1) != 0;
                    result = wwbpct.dulxbi(1) != 0;
                } else if (tag.wgclsy.Equals(wwbpcs.dulxbi(300294))) {
                    // Passes a bool: true only when the tag's wgclte equals the compared string.
                    _format.tidnpt(tag.wgclte == wwbpcs.dulxbi(300236));
                    handled = wwbpct.dulxbi(1) != 0;
                    result = wwbpct.dulxbi(1) != 0;
                } else if (tag.wgclsy.Equals(wwbpcs.dulxbi(300315)) ||
                           tag.wgclsy.Equals(wwbpcs.dulxbi(300520)) ||
                           tag.wgclsy.Equals(wwbpcs.dulxbi(300513)) ||
                           tag.wgclsy.Equals(wwbpcs.dulxbi(300532)) ||
                           tag.wgclsy.Equals(wwbpcs.dulxbi(300529)) ||
                           tag.wgclsy.Equals(wwbpcs.dulxbi(300530)) ||
                           tag.wgclsy.Equals(wwbpcs.dulxbi(300484))) {
                    handled = wwbpct.dulxbi(1) != 0;
                    result = wwbpct.dulxbi(1) != 0;
                } else if (tag.wgclsy.Equals(wwbpcs.dulxbi(300481))) {
                    // Fills tidnqb only while it is still -1, while the 300504 branch always
                    // overwrites it. Both store the tag value plus the same offset.
                    if (_format.tidnqb() == -1)
                        _format.tidnqb(tag.gjrcgi() + wwbpct.dulxbi(263));

                    handled = wwbpct.dulxbi(1) != 0;
                    result = wwbpct.dulxbi(1) != 0;
                } else if (tag.wgclsy.Equals(wwbpcs.dulxbi(300504))) {
                    _format.tidnqb(tag.gjrcgi() + wwbpct.dulxbi(263));
                    handled = wwbpct.dulxbi(1) != 0;
                    result = wwbpct.dulxbi(1) != 0;
                } else if (tag.wgclsy.Equals(wwbpcs.dulxbi(300498)) ||
                           tag.wgclsy.Equals(wwbpcs.dulxbi(300450))) {
                    handled = wwbpct.dulxbi(1) != 0;
                    result = wwbpct.dulxbi(1) != 0;
                }
            }

            // Checked separately from the group above, so a tag handled there can still change
            // result here.
            if (nmwnme.avfd()) {
                if (tag.wgclsy.Equals(wwbpcs.dulxbi(300465)))
                    result = wwbpct.dulxbi(1) != 0;

                if (tag.wgclsy.Equals(wwbpcs.dulxbi(300425))) {
                    handled = wwbpct.dulxbi(1) != 0;
                    // Calls avfg on the owner in addition to marking the tag handled.
                    nmwnme.avfg();
                    result = wwbpct.dulxbi(1) != 0;
                }
            }

            // Any matching branch returns its own result, so the avet switch applies only to tags
            // none of them handled.
            if (handled)
                return result;

            // Owner states 0, 1 and 2 return the wwbpct.dulxbi(1) result, and every other state
            // returns the wwbpct.dulxbi(0) result.
            switch (nmwnme.avet()) {
                case 0:
                case 1:
                case 2:
                    return wwbpct.dulxbi(1) != 0;
                default:
                    return wwbpct.dulxbi(0) != 0;
            }
        }


        public override bool yvfvmv()
        {
            return wwbpct.dulxbi(1) != 0;
        }


        public override bool yvfvmw()
        {
            // Paired with the decrement in yvfvmt. A block is recorded only once every nested step
            // opened here has been closed again.
            _depth += wwbpct.dulxbi(1);

            return wwbpct.dulxbi(1) != 0;
        }

        /// <summary>
        /// Counter used as the _attributes key. The 300033 branch resets it and each new block
        /// advances it.
        /// </summary>
        int _level;
        int _depth;
        wwbkar _attributes;
        wwbkbr _node;
        /// <summary>
        /// Set when a block is added in yvfvmt, so the handler can tell whether the current block
        /// has already been added.
        /// </summary>
        bool _nodeAdded;
        /// <summary>
        /// Index of the current entry in _node, reset to -1 whenever a new block starts.
        /// </summary>
        int _formatIndex = -1;
        /// <summary>
        /// Entry most recently selected by the 300170 branch, and the target of every format tag
        /// after it.
        /// </summary>
        wwbkbt _format;

        public override void yvfvmx(wwbkas owner)
        {
            // Rebinds the handler to a new owner and reloads _attributes from it before the yvfvmy
            // hook runs.
            nmwnme = owner;
            _attributes = owner.avex();
            yvfvmy();
        }


        /// <summary>
        /// Empty here, so calling it from yvfvmx currently changes nothing.
        /// </summary>
        public override void yvfvmy()
        {
        }
    }
}
