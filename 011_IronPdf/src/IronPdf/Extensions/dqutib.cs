/*
 * Builds groups of items from a sequence of elements handed to vwafsz, which compares each
 * element's cfsfhs text with strings looked up through dquyji.rdaihe and writes into the current
 * group or the current item. vwaftb raises a depth counter and vwafsy lowers it. When depth falls
 * back to zero, vwafsy records the group's count and xsbehv value in the registry taken from the
 * context and, unless already done, passes the group to cgwnhp.qyoftw().ilsfco. Every boolean and
 * number the class uses comes from dquyjj.rdaihh lookups rather than literals.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class dqutib : dquthw
    {
        /// <summary>
        /// Set by the item element branch from currentGroup.xsbehu; every property branch further
        /// down dereferences it without a null check, so an item element must come first.
        /// </summary>
        private dqutio currentItem;

        /// <summary>
        /// Set by one element kind, adjusted when a group starts, and used as the registry key, as
        /// a string, when depth returns to zero.
        /// </summary>
        private int groupCount;

        /// <summary>
        /// Raised in vwaftb, lowered in vwafsy and reset when a group starts; the group is closed
        /// only when it equals zero exactly, so unbalanced calls leave it open.
        /// </summary>
        private int depth;

        /// <summary>
        /// Stays null when the parameterless constructor is used, yet vwafsy calls fywegy on it
        /// whenever a group closes.
        /// </summary>
        private dquthm registry;

        private dqutim currentGroup;

        /// <summary>
        /// Reset to false for each new group and set by vwafsy after handing the group on, so
        /// vwafsy hands a group on at most once; vwafsw checks it but never sets it.
        /// </summary>
        private bool groupHandedOn;

        /// <summary>
        /// Reset to -1 for each group and advanced by a lookup before each xsbehu fetch, so the
        /// first item of a group is fetched at -1 plus that step.
        /// </summary>
        private int itemIndex = -1;

        /// <summary>
        /// Passes a null context to the base and leaves registry unset.
        /// </summary>
        public dqutib() : base((dquthn)null)
        {

        }
        public dqutib(dquthn context) : base(context)
        {
            // The context must be non-null here, because qyofts is called on it to obtain the
            // registry.
            registry = context.qyofts();
        }

        public override bool vwafsw()
        {
            // Hands over a group that vwafsy has not yet handed on, without marking it as handed
            // on.
            if (currentGroup != null && !groupHandedOn)
            {
                cgwnhp.qyoftw().ilsfco(currentGroup);
            }
            return dquyjj.rdaihh(1) != 0;
        }

        /// <summary>
        /// The position argument is not read; only the lookup decides the result.
        /// </summary>
        public override bool vwafsx(int position)
        {
            return dquyjj.rdaihh(1) != 0;
        }

        public override bool vwafsy()
        {
            // Lowered by the same lookup step that vwaftb adds, so matching calls return depth to
            // the value it had before.
            depth -= dquyjj.rdaihh(1);
            if (currentGroup != null && depth == 0)
            {
                // For example, a groupCount of 3 is stored under the key "3", with the group's
                // xsbehv value converted to a string.
                registry.fywegy(groupCount.ToString(), currentGroup.xsbehv().ToString());
                if (!groupHandedOn)
                {
                    cgwnhp.qyoftw().ilsfco(currentGroup);
                    groupHandedOn = true;
                }
            }
            return dquyjj.rdaihh(1) != 0;
        }

        public override bool vwafsz(dqutih element)
        {
            // Both values start from lookups; matched branches overwrite them, and if handled
            // keeps its starting value the switch at the end decides flag.
            bool flag = dquyjj.rdaihh(1) != 0;
            bool handled = (byte)dquyjj.rdaihh(0) != 0;
            // The branches are tried in order and only the first match runs; many of them only
            // reassign handled and flag, which marks the element as recognised without changing
            // any state.
            if (cgwnhp.qyofuh())
            {
                handled = (byte)dquyjj.rdaihh(1) != 0;
                if (element.cfsfhs.Equals(dquyji.rdaihe(461345)))
                {
                    flag = (dquyjj.rdaihh(1) != 0);
                    groupCount = dquyjj.rdaihh(0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461407)))
                {
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461387)))
                {
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    // Starting a group replaces currentGroup and resets groupHandedOn, itemIndex
                    // and depth together, so a group left open is dropped without being recorded
                    // in the registry.
                    currentGroup = new dqutim(cgwnhp.qyoftw());
                    groupHandedOn = false;
                    currentGroup.xsbeic(dquyjj.rdaihh(0));
                    itemIndex = -1;
                    groupCount += dquyjj.rdaihh(1);
                    depth = dquyjj.rdaihh(0);
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461388)))
                {
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461439)))
                {
                    // Sends xsbeic the rdaihh(1) value only when cfsfhu is set and cfsfhy equals
                    // the 461418 string; otherwise it sends the rdaihh(0) value.
                    if (element.cfsfhu && element.cfsfhy == dquyji.rdaihe(461418))
                    {
                        currentGroup.xsbeic(dquyjj.rdaihh(1));
                    }
                    else
                    {
                        currentGroup.xsbeic(dquyjj.rdaihh(0));
                    }
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461416)))
                {
                    currentGroup.xsbeic(dquyjj.rdaihh(2));
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461415)))
                {
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461462)))
                {
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461449)))
                {
                    // Passes the element's own cfsfhy text to the group unchanged.
                    currentGroup.xsbeid(element.cfsfhy);
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461446)))
                {
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461490)))
                {
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461484)))
                {
                    // Relies on a group having been started, since currentGroup is dereferenced
                    // here; the fetched item's hnwqbo value is then set from the rdaihh(0) lookup.
                    itemIndex += dquyjj.rdaihh(1);
                    currentItem = currentGroup.xsbehu(itemIndex);
                    currentItem.hnwqbo(dquyjj.rdaihh(0) != 0);
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461530)))
                {
                    // Writes only while hnwqad still reports -1, so this branch never overrides a
                    // value that is already set.
                    if (currentItem.hnwqad() == -1)
                    {
                        // tlsdsu values other than 0, 1 and 2 leave the item unchanged.
                        switch (element.tlsdsu())
                        {
                            case 0:
                                currentItem.hnwqav(dquyjj.rdaihh(0));
                                break;
                            case 1:
                                currentItem.hnwqav(dquyjj.rdaihh(1));
                                break;
                            case 2:
                                currentItem.hnwqav(dquyjj.rdaihh(2));
                                break;
                        }
                    }
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461522)))
                {
                    // Unlike the guarded branch above, this one always writes, so when both
                    // elements occur this one decides the value whatever their order.
                    switch (element.tlsdsu())
                    {
                        case 0:
                            currentItem.hnwqav(dquyjj.rdaihh(0));
                            break;
                        case 1:
                            currentItem.hnwqav(dquyjj.rdaihh(1));
                            break;
                        case 2:
                            currentItem.hnwqav(dquyjj.rdaihh(2));
                            break;
                    }
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461515)))
                {
                    // Copies the element's tlsdsu value directly into the item.
                    currentItem.hnwqbj(element.tlsdsu());
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461508)))
                {
                    currentItem.hnwqbo(dquyjj.rdaihh(1) != 0);
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461553)))
                {
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461550)))
                {
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461540)))
                {
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461591)))
                {
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461570)))
                {
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461630)))
                {
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461620)))
                {
                    // Copies the element's tlsdsu value directly into the item.
                    currentItem.hnwqbe(element.tlsdsu());
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461600)))
                {
                    // The item receives true only when cfsfhy equals the 461418 string, the same
                    // comparison used for the xsbeic call above.
                    currentItem.hnwqbd(element.cfsfhy == dquyji.rdaihe(461418));
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461663)))
                {
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461646)))
                {
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461633)))
                {
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461682)))
                {
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461681)))
                {
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461684)))
                {
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461666)))
                {
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461665)))
                {
                    // Guarded by the -1 check, like the hnwqad branch, so it fills hnwqbk only
                    // when hnwqap still reports -1.
                    if (currentItem.hnwqap() == -1)
                    {
                        // The stored value is tlsdsu shifted by the rdaihh(61) lookup; for
                        // example, a tlsdsu of 4 is stored as 4 plus that lookup value.
                        currentItem.hnwqbk(element.tlsdsu() + dquyjj.rdaihh(61));
                    }
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461726)))
                {
                    // Always writes the same shifted value, so it replaces whatever the guarded
                    // branch stored.
                    currentItem.hnwqbk(element.tlsdsu() + dquyjj.rdaihh(61));
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461716)))
                {
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                else if (element.cfsfhs.Equals(dquyji.rdaihe(461700)))
                {
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    flag = (dquyjj.rdaihh(1) != 0);
                }
            }
            // Checked separately from the block above, so an element can pass through both blocks.
            if (cgwnhp.qyofug())
            {
                if (element.cfsfhs.Equals(dquyji.rdaihe(461745)))
                {
                    flag = (dquyjj.rdaihh(1) != 0);
                }
                // This is a separate if rather than an else, so both comparisons are made for
                // every element.
                if (element.cfsfhs.Equals(dquyji.rdaihe(461737)))
                {
                    handled = (byte)dquyjj.rdaihh(1) != 0;
                    cgwnhp.qyofvc();
                    flag = (dquyjj.rdaihh(1) != 0);
                }
            }
            // Reached whenever no branch set handled; cases 0, 1 and 2 of qyoftn share the
            // rdaihh(1) lookup, and any other value uses rdaihh(0).
            if (!handled)
            {
                switch (cgwnhp.qyoftn())
                {
                    case 0:
                        flag = (dquyjj.rdaihh(1) != 0);
                        break;
                    case 1:
                        flag = (dquyjj.rdaihh(1) != 0);
                        break;
                    case 2:
                        flag = (dquyjj.rdaihh(1) != 0);
                        break;
                    default:
                        flag = (dquyjj.rdaihh(0) != 0);
                        break;
                }
            }
            return flag;
        }

        public override bool vwafta()
        {
            return dquyjj.rdaihh(1) != 0;
        }

        public override bool vwaftb()
        {
            // Raised by the same lookup step that vwafsy subtracts.
            depth += dquyjj.rdaihh(1);
            return dquyjj.rdaihh(1) != 0;
        }

        /// <summary>
        /// Does nothing when called.
        /// </summary>
        public override void vwaftd()
        {
        }
    }
}
