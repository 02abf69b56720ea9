/*
 * Holds the state of one outline node: flags for selection, dragging, dropping, emptiness,
 * openness and rectangle holding, a level, and sets and lists of actions, names, targets, keys,
 * regions, destinations, links and node properties. Most collection getters and setters copy, so
 * callers never hold the stored collections. Setters for typed sets check every element before
 * replacing anything. Clone builds a new entry from a copy of the actions, then copyAttributes
 * overwrites every field from the source.
 */
using System;
using System.Collections;

namespace IronPdf.Extensions
{
    internal class OutlineEntry
    {
        public const int StateCreated = 0;
        public const int StateLast = 1;
        /// <summary>
        /// Always non-null after construction, because the constructor calls setActions, which
        /// rejects null input and stores a fresh set.
        /// </summary>
        private jbywsj actions;
        private jbywsc nodeAttributes;
        private System.Collections.IList nodeProperties;
        private bool empty;
        private jbywsj outlineNames;
        private bool selected;
        private bool dragging;
        private bool dragAble;
        private bool dropAble;
        private jbywpq sentRect;
        private System.Collections.IList destinations;
        private jbywpq destination;
        private bool open;
        private System.Collections.IList links;
        private jbywsj targets;
        private jbywsj names;
        private jbywsj keys;
        private jbywsj regions;
        private int level;
        private bool rectangleHolder;

        /// <summary>
        /// setActions runs first, so a null or rejected set throws before any collection is
        /// created. Empty and DropAble start true, the other flags start false and Level starts at
        /// 0. sentRect, destination and the node attributes stay null until set.
        /// </summary>
        public OutlineEntry(jbywsj bun)
        {
            empty = true;
            dropAble = true;
            setActions(bun);
            outlineNames = new jbywsi();
            targets = new jbywsi();
            names = new jbywsi();
            nodeProperties = jbywqj.xfe();
            regions = new jbywsi();
            destinations = jbywqj.xfe();
            links = jbywqj.xfe();
            keys = new jbywsi();
        }

        public virtual bool Empty
        {
            get
            {
                return empty;
            }
            set
            {
                empty = value;
            }
        }

        public virtual bool Selected
        {
            get
            {
                return selected;
            }
            set
            {
                selected = value;
            }
        }

        /// <summary> True when the node is being dragged.
        /// </summary>
        public virtual bool Draging
        {
            get
            {
                return dragging;
            }
            set
            {
                dragging = value;
            }
        }

        public virtual bool DragAble
        {
            get
            {
                return dragAble;
            }
            set
            {
                dragAble = value;
            }
        }

        public virtual bool DropAble
        {
            get
            {
                return dropAble;
            }
            set
            {
                dropAble = value;
            }
        }

        public virtual jbywsc OutlineNodeAttributes
        {
            get
            {
                return nodeAttributes;
            }
            set
            {
                nodeAttributes = value;
            }
        }

        /// <summary> Returns a copy of the set of actions.
        /// </summary>
        public virtual jbywsj getActions()
        {
            return new jbywsi((System.Collections.IEnumerable)actions);
        }

        public virtual void setActions(jbywsj sqa)
        {
            // The set must be non-null and its vaeohf flag must be true. Otherwise an
            // ArgumentNullException or ArgumentException is thrown and the previous actions are
            // kept.
            if (sqa == null)
                throw new System.ArgumentNullException(jbzaiz.upnwfu("", 59407));
            if (!(sqa.vaeohf))
                throw new System.ArgumentException(jbzaiz.upnwfu("", 62736), jbzaiz.upnwfu("", 59407));
            // Null elements are dropped rather than rejected, so an input of a, null, b stores
            // only a and b.
            actions = new jbywsi();
            foreach (jbywtu current in sqa)
            {
                jbywtu action = current;
                if (action != null)
                    actions.pwuhdk(action);
            }
        }

        public virtual jbywpv getSentRect()
        {
            if (sentRect == null)
                return null;
            // The stored rectangle is cloned, so callers cannot change it. The clone is cast to
            // jbywpv, so its Clone result must be of that type.
            return (jbywpv)sentRect.Clone();
        }

        public virtual void setSentRect(jbywpq value)
        {
            if (value == null)
            {
                sentRect = null;
                return;
            }
            sentRect = (jbywpq)value.Clone();
        }

        public virtual jbywsj getOutlineNames()
        {
            // The null fallback makes the getter return an empty copy instead of throwing.
            jbywsj j3 = outlineNames;
            if (outlineNames == null)
                j3 = new jbywsi();
            return new jbywsi((System.Collections.IEnumerable)j3);
        }

        public virtual void setOutlineNames(jbywsj value)
        {
            // The stored set is replaced before filling, so a null input clears the names. Null
            // entries are skipped. Each element is cast to string by the foreach, so a non-string
            // throws partway through, leaving only the names added before it.
            outlineNames = new jbywsi();
            if (value != null)
            {
                foreach (string outline in value)
                {
                    if (outline != null)
                        outlineNames.pwuhdk(outline);
                }
            }
        }

        public virtual void setNodeProperties(System.Collections.IList value)
        {
            // The list is replaced before the loop, so null clears the properties. Each element
            // passes through dyygbp and that result is stored. A null element throws when dyygbp
            // is called, leaving the list partly filled.
            OutlineEntry p8 = this;
            System.Collections.IList list = jbywqj.xfe();
            p8.nodeProperties = list;
            if (value != null)
            {
                foreach (jbywtj j69 in value)
                {
                    nodeProperties.Add(j69.dyygbp());
                }
            }
        }

        public virtual System.Collections.IList getNodeProperties()
        {
            // Builds a new list from dyygbp results, so the stored list is never handed out.
            System.Collections.IList list = jbywqj.xfe();
            foreach (jbywtj properties in nodeProperties)
            {
                list.Add(properties.dyygbp());
            }
            return list;
        }

        /// <summary>
        /// A null argument is ignored rather than stored.
        /// </summary>
        public virtual void addNodeProperties(jbywtj sqe)
        {
            if (sqe != null)
                nodeProperties.Add(sqe.dyygbp());
        }

        public virtual object Clone()
        {
            // The constructor validates a copy of this entry's actions. copyAttributes then sets
            // every remaining field, including the actions again.
            OutlineEntry bag = new OutlineEntry(getActions());
            bag.copyAttributes(this);
            return bag;
        }

        /// <summary> Sets the attribute values of this object to the ones defined in the
        /// parameter object.
        /// </summary>
        protected virtual void copyAttributes(OutlineEntry spr)
        {
            // The node attributes are shared by reference, unlike the collections and rectangles
            // below, which go through copying getters, setters or Clone.
            OutlineNodeAttributes = spr.OutlineNodeAttributes;
            DropAble = spr.DropAble;
            setSentRect(spr.getSentRect());
            rectangleHolder = spr.rectangleHolder;
            level = spr.level;
            Draging = spr.Draging;
            DragAble = spr.DragAble;
            setActions(spr.getActions());
            open = spr.open;
            setNodeProperties(spr.getNodeProperties());
            Selected = spr.Selected;
            Empty = spr.Empty;
            setOutlineNames(spr.getOutlineNames());
            // The source field is read directly, not through getDestination. It is cloned here
            // once.
            destination = (spr.destination != null) ? (jbywpq)spr.destination.Clone() : null;
            names = new jbywsi((System.Collections.IEnumerable)spr.names);
            // Destinations and links go through jbywqj.iheugu, the same call getDestinations and
            // getLinks use to return lists.
            destinations = jbywqj.iheugu((System.Collections.ICollection)spr.destinations);
            regions = new jbywsi((System.Collections.IEnumerable)spr.regions);
            keys = new jbywsi((System.Collections.IEnumerable)spr.keys);
            links = jbywqj.iheugu((System.Collections.ICollection)spr.links);
            targets = new jbywsi((System.Collections.IEnumerable)spr.targets);
        }

        public virtual bool RectangleHolder
        {
            get
            {
                return rectangleHolder;
            }
            set
            {
                rectangleHolder = value;
            }
        }

        public virtual int Level
        {
            get
            {
                return level;
            }
            set
            {
                level = value;
            }
        }

        /// <summary>
        /// A null input resets to an empty list. Every item must be a jbywpr before anything is
        /// stored. A single mismatch, including a null item, throws InvalidCastException and keeps
        /// the previous list.
        /// </summary>
        public virtual void setDestinations(System.Collections.IList sqf)
        {
            if (sqf == null)
            {
                destinations = jbywqj.xfe();
                return;
            }
            foreach (object item in sqf)
            {
                if (!(item is jbywpr))
                    throw new System.InvalidCastException(jbzaiz.upnwfu("", 63247) + typeof(jbywpr).FullName);
            }
            destinations = jbywqj.iheugu((System.Collections.ICollection)sqf);
        }

        /// <summary>
        /// Added directly, without the iheugu step setDestinations uses. A null argument is
        /// ignored.
        /// </summary>
        public virtual void addDestination(jbywpr sqg)
        {
            if (sqg != null)
                destinations.Add(sqg);
        }

        /// <summary>
        /// Null is ignored. Links can only be added here one at a time; no setter replaces them.
        /// </summary>
        public virtual void addLink(jbywpr sqh)
        {
            if (sqh != null)
                links.Add(sqh);
        }

        public virtual System.Collections.IList getLinks()
        {
            return jbywqj.iheugu((System.Collections.ICollection)links);
        }

        public virtual System.Collections.IList getDestinations()
        {
            return jbywqj.iheugu((System.Collections.ICollection)destinations);
        }

        /// <summary>
        /// Read-only; setOpen is the only way to change the flag apart from copyAttributes.
        /// </summary>
        public virtual bool Open
        {
            get
            {
                return open;
            }
        }

        public virtual void setOpen(bool sqi)
        {
            open = sqi;
        }

        /// <summary>
        /// Returns a clone, or null when no destination is set, so the stored destination cannot be
        /// changed by callers.
        /// </summary>
        public virtual jbywpq getDestination()
        {
            if (destination != null)
                return (jbywpq)destination.Clone();
            return null;
        }

        /// <summary>
        /// A null argument clears the destination instead of throwing.
        /// </summary>
        public virtual void setDestination(jbywpq sqj)
        {
            if (sqj != null)
            {
                destination = (jbywpq)sqj.Clone();
                return;
            }
            destination = null;
        }

        public virtual jbywsj getTargets()
        {
            return new jbywsi((System.Collections.IEnumerable)targets);
        }

        /// <summary>
        /// A null input resets to an empty set. Each item must be a jbywtu, and a null item fails
        /// the is test. So unlike setActions, which silently drops nulls, a null here throws and
        /// the old targets stay.
        /// </summary>
        public virtual void setTargets(jbywsj value)
        {
            if (value == null)
            {
                targets = new jbywsi();
                return;
            }
            foreach (object item in value)
            {
                if (!(item is jbywtu))
                    throw new System.InvalidCastException(jbzaiz.upnwfu("", 61561) + typeof(jbywtu).FullName + jbzaiz.upnwfu("", 59771));
            }
            targets = new jbywsi((System.Collections.IEnumerable)value);
        }

        public virtual jbywsj getNames()
        {
            return new jbywsi((System.Collections.IEnumerable)names);
        }

        /// <summary>
        /// Same pattern as setTargets with strings: null input clears, while a non-string or null
        /// element throws before the stored set is replaced.
        /// </summary>
        public virtual void setNames(jbywsj value)
        {
            if (value == null)
            {
                names = new jbywsi();
                return;
            }
            foreach (object item in value)
            {
                if (!(item is string))
                    throw new System.InvalidCastException(jbzaiz.upnwfu("", 59938));
            }
            names = new jbywsi((System.Collections.IEnumerable)value);
        }

        public virtual jbywsj getKeys()
        {
            return new jbywsi((System.Collections.IEnumerable)keys);
        }

        /// <summary>
        /// Keys follow the same rule as names. Every element must be a string, and the whole input
        /// is checked before the set is swapped.
        /// </summary>
        public virtual void setKeys(jbywsj value)
        {
            if (value == null)
            {
                keys = new jbywsi();
                return;
            }
            foreach (object item in value)
            {
                if (!(item is string))
                    throw new System.InvalidCastException(jbzaiz.upnwfu("", 62147));
            }
            keys = new jbywsi((System.Collections.IEnumerable)value);
        }

        public virtual jbywsj getRegions()
        {
            return new jbywsi((System.Collections.IEnumerable)regions);
        }

        /// <summary>
        /// Elements must be jbywtd instances. Validation finishes before assignment, so a failing
        /// input leaves the existing regions untouched.
        /// </summary>
        public virtual void setRegions(jbywsj sqn)
        {
            if (sqn == null)
            {
                regions = new jbywsi();
                return;
            }
            foreach (object item in sqn)
            {
                if (!(item is jbywtd))
                    throw new System.InvalidCastException(jbzaiz.upnwfu("", 61684) + typeof(jbywtd).FullName + jbzaiz.upnwfu("", 58082));
            }
            regions = new jbywsi((System.Collections.IEnumerable)sqn);
        }

        /// <summary>
        /// Static and independent of any entry. It subtracts a fixed computed constant from buo and
        /// switches on the difference. Offsets 0 to 6, 10, 11 and 13 each return their own fixed
        /// value. Any other offset, including 7 to 9, 12 or a negative one, falls to the default
        /// value.
        /// </summary>
        internal static int mapCode(int buo)
        {
            int who = buo;
            // The constant expressions are written inside unchecked so their arithmetic wraps
            // instead of being rejected as overflow when compiled.
            switch (who - (unchecked(61722502 + -637990949) ^ -576268523))
            {
                case 3:
                    return unchecked(-(40468356 ^ -428569714 ^ -467799004));
                case 2:
                    return unchecked((1214019696 >> 3) + -151752504);
                case 0:
                    return 213425768 ^ -213425732;
                case 5:
                    return (unchecked(-(1412531829) - 96666607) ^
                             62984836) >> 3 ^ 189182774;
                case 4:
                    return ~unchecked((~6018825 << 6) + 385204898);
                case 1:
                    return unchecked(-552965614 - -636499062) ^ -83533487;
                case 6:
                    return unchecked(-~(40567459 ^ -486093488) - -512896708) >> 3;
                case 10:
                    return ~(-1131364700 >> 1) ^ -565682268;
                case 13:
                    return unchecked(-(-~(-252377228 - -252379251) >> 3));
                case 11:
                    return unchecked(-(-612700800 + 393921885 - -218779157));
                default:
                    return unchecked(437260659 - 181739336 + 346321312) ^ -601842636;
            }
        }
    }
}
