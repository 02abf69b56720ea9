/*
 * Edits the namespace declarations stored by this navigable node. One method removes a name from
 * them, and another replaces an old value with a new one across all of them. A third tests whether
 * a whitespace-separated token occurs in any declaration string. Each editing method first fetches
 * the declarations through lovesr.yfb, may reject an empty set when strict, and writes changed
 * values back through fsnstm keyed by lpneun.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.XPath;

#nullable enable

namespace IronPdf.Extensions
{
    internal partial class pwwdqk : IXPathNavigable
    {
        public void fsnsuh(string name, bool strict)
        {
            var declarations = lovesr.yfb(pwweyr.bddbwd("", 61707));
            // fsnsum tells whether the fetched sequence yields no element, so strict mode rejects
            // a missing declaration set before any edits.
            if (fsnsum(declarations) && strict)
                throw new Exception(pwwdqg.mrlrrr);

            foreach (var declaration in declarations)
            {
                if (declaration.lpneup == null)
                    continue;
                // An exact match drops the whole declaration, while a substring match only strips
                // the matching parts. For example, parts x, y, x with name x keep only y.
                if (declaration.lpneup.Equals(name))
                    lovesr.yex(declaration);
                else if (declaration.lpneup.Contains(name))
                {
                    var parts = declaration.lpneup.Split(new char[] { (char)pwweyq.fcnweh(38) });
                    var remaining = "";
                    foreach (var part in parts)
                        if (!part.Equals(name))
                            remaining = remaining + part + pwweyr.bddbwd("", 59064);
                    remaining = remaining.Trim();
                    fsnstm(declaration.lpneun, remaining);
                }
                else
                {
                    if (strict)
                        throw new Exception(pwwdqg.mrlrrr);
                }

                // Re-reads lpneup after the edit, so a declaration whose value ended up empty is
                // also removed.
                if (string.IsNullOrEmpty(declaration.lpneup))
                    lovesr.yex(declaration);
            }
        }

        public void fsnsui(string newValue, string oldValue)
        {
            fsnsuj(newValue, oldValue, pwweyq.fcnweh(0) != 0);
        }

        public void fsnsuj(string newValue, string oldValue, bool strict)
        {
            // Neither empty-value branch returns, so the replacement loop below still runs
            // afterwards.
            if (string.IsNullOrEmpty(newValue))
                fsnsug(oldValue);
            if (string.IsNullOrEmpty(oldValue))
                fsnsuc(newValue);

            var declarations = lovesr.yfb(pwweyr.bddbwd("", 57763));

            if (fsnsum(declarations) && strict)
                throw new Exception(pwwdqg.mrlrrr);

            foreach (var declaration in declarations)
            {
                if (declaration.lpneup == null)
                    continue;
                if (!declaration.lpneup.Equals(oldValue) && !declaration.lpneup.Contains(oldValue))
                {
                    if (!strict)
                        continue;

                    throw new Exception(pwwdqg.mrlrrr);
                }

                // string.Replace rewrites every occurrence of oldValue in the value, not only
                // whole parts.
                var replaced = declaration.lpneup.Replace(oldValue, newValue);
                fsnstm(declaration.lpneun, replaced);
            }
        }

        public bool fsnsul(string name)
        {
            foreach (var namespaceDeclaration in fsnsuk())
            {
                // A null separator array splits on whitespace, and empty entries are dropped, so
                // the comparison works on whole tokens only.
                var parts = namespaceDeclaration.Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
                for (var i = 0; i < parts.Length; i++)
                    if (parts[i] == name)
                        return pwweyq.fcnweh(1) != 0;
            }

            return pwweyq.fcnweh(0) != 0;
        }

        private bool fsnsum(IEnumerable items)
        {
            IEnumerator enumerator = items.GetEnumerator();
            try
            {
                // Returns on the first element, so at most one element is ever read. The
                // enumerator is still disposed in the finally block if it supports that.
                while (enumerator.MoveNext())
                {
                    var current = enumerator.Current;
                    return pwweyq.fcnweh(0) != 0;
                }
            }
            finally
            {
                IDisposable? disposable = enumerator as IDisposable;
                if (disposable != null)
                    disposable.Dispose();
            }

            return pwweyq.fcnweh(1) != 0;
        }

        public T fsnsun<T>(pwwdqg? context = null)
        {
            // The cast throws InvalidCastException when fsnsuo returns an object that is not a T.
            return (T)fsnsuo(typeof(T), context);
        }
    }
}
