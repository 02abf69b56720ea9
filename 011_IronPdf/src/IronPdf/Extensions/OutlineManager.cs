/*
 * Resolves a named action to its destination by searching a name tree reached from the document,
 * and keeps the root of an outline tree. The constructor stores the document in grulei and then
 * calls atvt. ltxxah empties the tree held in root. FindDestination reads only from grulei and
 * returns null whenever the name, any lookup step or any cast fails.
 */
using System;

namespace IronPdf.Extensions
{
    internal partial class OutlineManager : IDisposable
    {
        private int[] values;

        public lmbujn grulei;

        /// <summary>
        /// Because root is built at the same level that OutlineNode's constructor checks for,
        /// creating a manager restarts the node count that all OutlineNode instances share.
        /// </summary>
        internal OutlineNode root = new OutlineNode(lmbyhb.ykscjw(0));

        internal OutlineManager(lmbujn document)
        {
            // The document is assigned before atvt runs, so grulei is already set during that
            // call.
            this.grulei = document;
            atvt();
        }

        public void Dispose()
        {
        }

        public void ltxxah()
        {
            // Reset throws unless it is called on a node at the root level, which root is.
            root.Reset();
        }

        private lmbukc FindDestination(lmbujm action)
        {
            lmbukc f;
            try
            {
                // If the action has no name under this key, the method falls through to the else
                // branch and returns null.
                var name = action.fswkpy.ujhdax(lmbyha.ykscjw(16202));
                if (name != null)
                {
                    var names = ((lmbujm)this.grulei.oftods.lyavwu).fswkpy.awhr(lmbyha.ykscjw(16196));
                    var destinations = names != null ? names.fswkpy.awhr(lmbyha.ykscjw(16221)) : null;
                    // Any missing step leaves kids null, so the loop test `index < null` is false,
                    // the loop never runs and the result is null.
                    var kids = destinations != null ? destinations.fswkpy.awhp(lmbyha.ykscjw(16214)) : null;

                    for (var index = lmbyhb.ykscjw(0); index < kids?.lwikds.Count; index += lmbyhb.ykscjw(1))
                    {
                        var node = (lmbujm)((lmbuon)kids.lwikds[index]).vrmkml;
                        var entries = node.fswkpy.awhp(lmbyha.ykscjw(16196));

                        if (entries != null)
                        {
                            for (var k = lmbyhb.ykscjw(0); k < entries.lwikds.Count; k += lmbyhb.ykscjw(1))
                            {
                                // Entries are read in pairs: a name at k and its value at k +
                                // lmbyhb.ykscjw(1). A name matched in the last slot throws when
                                // the next item is read, and the catch turns that into null.
                                if (entries.lwikds[k].ToString() == name)
                                {
                                    var target = (lmbujm)((lmbuon)entries.lwikds[k + lmbyhb.ykscjw(1)]).vrmkml;
                                    return target.fswkpy.awhv(lmbyha.ykscjw(16208));
                                }
                            }
                        }
                        else
                        {
                            // A node with no entries under that key is searched one level further
                            // down through its children. A child with no entries throws here, and
                            // the catch also turns that into null.
                            var children = node.fswkpy.awhp(lmbyha.ykscjw(16214));
                            for (var p = lmbyhb.ykscjw(0); p < children.lwikds.Count; p += lmbyhb.ykscjw(1))
                            {
                                var child = (lmbujm)((lmbuon)children.lwikds[p]).vrmkml;
                                var childEntries = child.fswkpy.awhp(lmbyha.ykscjw(16196));
                                for (var s = lmbyhb.ykscjw(0); s < childEntries.lwikds.Count; s += lmbyhb.ykscjw(1))
                                {
                                    if (childEntries.lwikds[s].ToString() == name)
                                    {
                                        var target = (lmbujm)((lmbuon)childEntries.lwikds[s + lmbyhb.ykscjw(1)]).vrmkml;
                                        return target.fswkpy.awhv(lmbyha.ykscjw(16208));
                                    }
                                }
                            }
                        }
                    }

                    f = null;
                }
                else
                {
                    f = null;
                }
            }
            catch
            {
                // Every exception becomes null, so callers cannot tell "not found" apart from a
                // malformed structure.
                f = null;
            }

            return f;
        }
    }
}
