/*
 * Records document-level settings: action areas, named entries, one of a named or direct open
 * action, lazily made additional actions, and a recursive pass adding outline counts up a tree.
 */
using System;
using System.Collections.Generic;
using System.Xml.Schema;


namespace IronPdf.Extensions
{
    sealed partial class ywnhwb : ywnhmy
    {
        internal void AddActionArea(ywnhve action, float left, float bottom, float right, float top)
        {
            // uayqok is passed along with the rectangle and the action.
            irjmye(new ywnhvf(uayqok, left, bottom, right, top, action));
        }
        internal void SetNamedEntry(String name, ywnhog value)
        {
            // Null removes the name; any other value overwrites its entry.
            if (value == null)
            {
                uayqmt.Remove(name);
            }
            else
            {
                uayqmt[name] = new ywnhxu(value);
            }
        }
        internal void SetOpenActionName(String name)
        {
            // Named and direct open actions exclude each other; setting one clears the other.
            uayqob = name;
            uayqoa = null;
        }
        internal void SetOpenAction(ywnhve action)
        {
            uayqoa = action;
            uayqob = null;
        }
        internal void AddAdditionalAction(ywnhwx key, ywnhve action)
        {
            if (uayqnd == null)
            {
                // Created on first use, so uayqnd stays null until needed.
                uayqnd = new ywnhwa();
            }
            uayqnd.mtnnwk(key, action);
        }
        internal void CalculateOutlineCounts(ywnhxe outline)
        {
            var children = outline.kwtmbm;
            ywnhxe parent = outline.kwtmbp;
            if (children.Count == 0)
            {
                if (parent != null)
                {
                    parent.kwtmbj = parent.kwtmbj + ywnjqh.llstbb(1);
                }
                return;
            }
            {
                // Children run first, so this node's kwtmbj already holds their additions before
                // it reaches the parent.
                int index = ywnjqh.llstbb(0);
                for (; index < children.Count; index += ywnjqh.llstbb(1))
                {
                    ywnhxe child = (ywnhxe)children[index];
                    CalculateOutlineCounts(child);
                }
            }
            if (parent == null)
            {
                return;
            }
            // Otherwise the parent gains only llstbb(1) and this node's total is negated.
            if (outline.kwtmbo)
            {
                parent.kwtmbj = outline.kwtmbj + parent.kwtmbj + ywnjqh.llstbb(1);
                return;
            }
            parent.kwtmbj = parent.kwtmbj + ywnjqh.llstbb(1);
            outline.kwtmbj = -outline.kwtmbj;
        }
    }
}
