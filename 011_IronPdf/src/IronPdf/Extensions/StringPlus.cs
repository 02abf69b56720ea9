/*
 * ReplaceTokens runs eight fixed ordinal replacements through Replace, each on the previous
 * output, so later pairs see text produced by earlier ones. Replace builds its result in a single
 * StringBuilder. oqldar takes a root, derives Path from it with notexs and records whether that
 * directory exists. Deploy then creates the directory and calls oqldav.erlatt on its parent, once
 * per instance. Cleanup does nothing.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
    internal static class StringPlus
    {
        internal static string ReplaceTokens(string value)
        {
            // Order matters: a replacement string can contain a later search string. The last two
            // pairs share the same replacement.
            value = Replace(value, oqlkwk.mkhgyn(5874), oqlkwk.mkhgyn(5867));
            value = Replace(value, oqlkwk.mkhgyn(5912), oqlkwk.mkhgyn(5902));
            value = Replace(value, oqlkwk.mkhgyn(5856), oqlkwk.mkhgyn(5854));
            value = Replace(value, oqlkwk.mkhgyn(5884), oqlkwk.mkhgyn(5877));
            value = Replace(value, oqlkwk.mkhgyn(5774), oqlkwk.mkhgyn(5767));
            value = Replace(value, oqlkwk.mkhgyn(5945), oqlkwk.mkhgyn(5932));
            value = Replace(value, oqlkwk.mkhgyn(5924), oqlkwk.mkhgyn(5828));
            value = Replace(value, oqlkwk.mkhgyn(5840), oqlkwk.mkhgyn(5828));

            return value;
        }

        internal static string Replace(string text, string oldValue, string newValue)
        {
            // Null input passes through as null instead of throwing.
            if (text == null)
                return null;

            // This version of replace does not suffer from the problem that arises
            // when using a method such as string.Concat to perform repeated appending:
            // This version has a running time of O(n), not O(n ^ 2), and avoids creating
            // lots of unnecessary intermediate strings and StringBuilders.
            StringBuilder sb = new StringBuilder();
            int start = 0;
            // An empty search string skips the loop, so the text comes back unchanged.
            int index = oldValue == string.Empty ? -1 : text.IndexOf(oldValue, StringComparison.Ordinal);
            while (index != -1)
            {
                sb.Append(text.Substring(start, index - start));
                sb.Append(newValue);
                // Skipping past the match makes matches non-overlapping and stops replaced text
                // being rescanned: "aaa" with "aa"→"b" gives "ba".
                index += oldValue.Length;
                start = index;
                index = text.IndexOf(oldValue, index, StringComparison.Ordinal);
            }

            // Appends the tail after the last match, or the whole text if nothing matched.
            sb.Append(text.Substring(start));
            return sb.ToString();
        }
    }

    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    [oqlgwn]
    internal partial class oqldar : Engines.WebKit.Contracts.IDeployment
    {
        public oqldar(string root)
        {
            deploymentRoot = root;
            path = notexs(root);
            // Existence is checked only here, so later changes on disk are not seen.
            isDeployed = System.IO.Directory.Exists(Path);
        }

        public string DeploymentRoot => deploymentRoot;

        public string Path => path;

        public void Cleanup()
        {
        }

        public void Deploy()
        {
            // An existing directory also skips the erlatt call on the parent.
            if (isDeployed)
                return;

            System.IO.Directory.CreateDirectory(Path);

            string parent = System.IO.Directory.GetParent(Path).ToString();

            oqldav.erlatt(parent, oqlkwk.mkhgyn(6106), false);

            isDeployed = true;
        }

        public override string ToString()
        {
            return oqlkwk.mkhgyn(6081) + DeploymentRoot + oqlkwk.mkhgyn(4144) + Path;
        }

        private bool isDeployed;
        private string deployedParent;
        private readonly string deploymentRoot;
        private readonly string path;
    }
}
