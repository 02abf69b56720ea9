/*
 * Extension helpers over a tree of fvdywh nodes whose entries (fvdywl) carry a key in repnkd and a
 * value in repnke, plus one for attaching a newly built option object to a fvdywi.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static class fvdywf
    {
        /// <summary>
        /// The option is always a fresh instance; configure may be null, in which case txmtqr gets
        /// it with default settings.
        /// </summary>
        public static fvdywi tkvoxm<TOption>(this fvdywi target, Action<TOption> configure) where TOption : fvdywm, new()
        {
            var option = new TOption();
            if (configure != null)
            {
                configure(option);
            }
            return target.txmtqr(option);
        }

        public static string tkvoxn(this fvdywh node, string key)
        {
            if (node == null)
            {
                return null;
            }
            // Looks up a fixed-named child entry, then indexes it by key; a missing child yields
            // null rather than throwing.
            fvdywl entry = node.ulpjpf(fvedlo.igfdbp(556894));
            return entry?[key];
        }

        public static IEnumerable<KeyValuePair<string, string>> tkvoxo(this fvdywh node)
        {
            return node.tkvoxp(fvedlp.igfdbs(0) != 0);
        }

        /// <summary>
        /// Runs lazily: nothing is walked until the result is enumerated. The explicit stack gives
        /// a depth-first walk in which children come out in reverse of ulpjpg order, e.g. children
        /// A then B are pushed, so B and its subtree are yielded before A.
        /// </summary>
        public static IEnumerable<KeyValuePair<string, string>> tkvoxp(this fvdywh root, bool relativeToRoot)
        {
            Stack<fvdywh> stack = new Stack<fvdywh>();
            stack.Push(root);
            fvdywl rootEntry = root as fvdywl;
            // When relativeToRoot is set and the root is an entry, each yielded key has the root's
            // key plus a fixed extra count of characters cut from its front, and the root itself
            // is skipped.
            int prefixLength = (!relativeToRoot || rootEntry == null) ? fvedlp.igfdbs(0) : rootEntry.repnkd.Length + fvedlp.igfdbs(1);
            while (stack.Count > fvedlp.igfdbs(0))
            {
                fvdywh current = stack.Pop();
                if (current is fvdywl entry && !(relativeToRoot && current == root))
                {
                    yield return new KeyValuePair<string, string>(entry.repnkd.Substring(prefixLength), entry.repnke);
                }
                foreach (fvdywl child in current.ulpjpg())
                {
                    stack.Push(child);
                }
            }
        }

        /// <summary>
        /// An entry counts as set when it has a value or at least one child; null counts as unset.
        /// </summary>
        public static bool tkvoxq(this fvdywl entry)
        {
            return entry != null && (entry.repnke != null || entry.ulpjpg().Any());
        }
    }
}
