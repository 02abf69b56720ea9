/*
 * Hyphenates words using TeX-style letter patterns whose digits score the gaps between letters.
 * The constructor passes the pattern and exception text to atfynq, then builds a trie with failure
 * links so atfynu finds every pattern occurrence in one left-to-right pass. atfyob replaces each
 * \w+ run with the result of atfyns. atfyns takes break positions from the exception map or scores
 * the word through the trie, keeping odd scores and clearing breaks near both ends. It then
 * inserts the hyphen string.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;

namespace Iron.Pdf.Extensions
{
    internal sealed partial class easikj
    {
        private const char paopqu = '.';
        private const string paopqv = "-";
        private static readonly Regex paopqw;
        private static readonly Regex paopqx;
        private readonly bool paopqy;
        private readonly string paopqz;
        private readonly int paopra;
        private readonly int paoprb;
        private readonly IReadOnlyDictionary<string, int[]> paoprc;
        private readonly IReadOnlyList<easikn> paoprd;
        private readonly easikj.Trie paopre;

        /// <summary>
        /// Defaults: the HTML soft-hyphen entity as separator, words under 5 chars left alone, and
        /// at least 3 letters kept at each end of a scored word. Null pattern or exception text
        /// from the source is treated as empty.
        /// </summary>
        public easikj(easikl source, string hyphenChar = "&shy;", int minLength = 5, int hyphenMin = 3, bool flag = false)
        {
            if (source == null)
            {
                throw new ArgumentNullException("source");
            }
            if (hyphenChar == null)
            {
                throw new ArgumentException("The hyphen character(s) can not be null", "hyphenChar");
            }
            if (minLength < 1)
            {
                throw new ArgumentOutOfRangeException("minLength", "The word minLength must be greater then or equal to 1");
            }
            if (hyphenMin < 1)
            {
                throw new ArgumentOutOfRangeException("hyphenMin", "The last characters minimum when hyphenating must be greater then or equal to 1");
            }
            this.paopqz = hyphenChar;
            this.paoprb = minLength;
            this.paopra = hyphenMin;
            this.paopqy = flag;
            (IReadOnlyList<easikn> item, IReadOnlyDictionary<string, int[]> item2) = atfynq(source.wcrxom() ?? String.Empty, source.LoadExceptions() ?? String.Empty);
            this.paoprd = item;
            this.paoprc = item2;
            this.paopre = atfynw(this.paoprd);
        }

        /// <summary>
        /// Each '.' causes a 1 to be appended just before the 0 of the following letter. So
        /// "ta.ble" gives [0,0,1,0,0,0], with the 1 at index 2, which atfynz reads as a break
        /// before 'b'.
        /// </summary>
        private int[] atfynr(string word)
        {
            List<int> list = new List<int>();
            bool flag = false;
            string text = word;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (c == '.')
                {
                    flag = true;
                }
                else
                {
                    if (flag)
                    {
                        list.Add(1);
                        flag = false;
                    }
                    list.Add(0);
                }
            }
            return list.ToArray();
        }

        private string atfyns(string word)
        {
            // The length check and the output use the original word, so casing is preserved; only
            // the lookup and the scoring use the lowercase copy.
            if (word.Length < paoprb) return word;
            string text = word.ToLowerInvariant();
            int[] array;
            // Exception positions are used as stored, without the edge clearing that atfynt
            // applies to scored words.
            if (paoprc.TryGetValue(text, out var value))
            {
                array = value;
            }
            else
            {
                int[] array2 = atfynu(text);
                array = atfyny(array2);
                atfynt(array);
            }
            return atfynz(word, array);
        }

        private void atfynt(int[] positions)
        {
            // Clears the first paopra slots and the last paopra-1, leaving at least paopra letters
            // on each side of any break. With paopra 3 and 8 letters, only breaks before indices
            // 3, 4 and 5 survive. Arrays no longer than paopra are cleared completely.
            if (positions.Length > paopra)
            {
                Array.Clear(positions, 0, paopra);
                int num = ((paopra > 0) ? (paopra - 1) : 0);
                Array.Clear(positions, positions.Length - num, num);
            }
            else
            {
                Array.Clear(positions, 0, positions.Length);
            }
        }

        private int[] atfynu(string word)
        {
            // The dots let edge-anchored patterns match. scores has one slot per framed character,
            // and slot j holds the score for the gap before text[j].
            string text = $"{'.'}{word}{'.'}";
            int[] array = new int[text.Length];
            TrieNode node = paopre.Root;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                // On a miss, follow failure links to the longest suffix that can still be
                // extended; if even the root has no child for c, matching restarts at the root.
                while (!node.Children.ContainsKey(c) && node != paopre.Root)
                {
                    node = node.Failure;
                }
                if (!node.Children.TryGetValue(c, out var value))
                {
                    node = paopre.Root;
                }
                else
                {
                    node = value;
                }
                foreach (easikn item in node.Outputs)
                {
                    // Outputs holds every pattern ending at text[i], and each starts at i minus
                    // its letter count plus one; "hyph" ending at i=4 starts at 1.
                    int num = i - item.ecoige.Length + 1;
                    atfynv(item, array, num);
                }
            }
            return array;
        }

        /// <summary>
        /// Merges one pattern's scores into the word's array starting at offset, keeping the larger
        /// value in each slot; slots past the end are skipped.
        /// </summary>
        private void atfynv(easikn pattern, int[] scores, int offset)
        {
            for (int i = 0; i < pattern.hftbti(); i++)
            {
                int num = offset + i;
                if (num < scores.Length)
                {
                    int num2 = pattern.hftbth(i);
                    if (num2 > scores[num])
                    {
                        scores[num] = num2;
                    }
                }
            }
        }

        private Trie atfynw(IReadOnlyList<easikn> patterns)
        {
            var trie = new Trie();
            foreach (easikn item in patterns)
            {
                TrieNode node = trie.Root;
                string text = item.ecoige;
                for (int i = 0; i < text.Length; i++)
                {
                    char key = text[i];
                    if (!node.Children.TryGetValue(key, out var value))
                    {
                        value = new TrieNode();
                        node.Children[key] = value;
                    }
                    node = value;
                }
                node.Patterns.Add(item);
            }
            atfynx(trie);
            return trie;
        }

        private void atfynx(Trie trie)
        {
            Queue<TrieNode> queue = new Queue<TrieNode>();
            // The root failing to itself ends the fallback loops, and depth-one nodes fail to the
            // root.
            trie.Root.Failure = trie.Root;
            foreach (TrieNode value in trie.Root.Children.Values)
            {
                value.Failure = trie.Root;
                value.Outputs.AddRange(value.Patterns);
                queue.Enqueue(value);
            }
            // Breadth-first order guarantees a node's failure target is shallower and already
            // complete. Appending that target's Outputs therefore adds every pattern that is a
            // suffix of this node's path.
            while (queue.Count > 0)
            {
                TrieNode node = queue.Dequeue();
                foreach (KeyValuePair<char, TrieNode> item in node.Children)
                {
                    char key = item.Key;
                    TrieNode value = item.Value;
                    TrieNode fallback = node.Failure;
                    while (!fallback.Children.ContainsKey(key) && fallback != trie.Root)
                    {
                        fallback = fallback.Failure;
                    }
                    if (fallback.Children.TryGetValue(key, out var value2))
                    {
                        value.Failure = value2;
                    }
                    else
                    {
                        value.Failure = trie.Root;
                    }
                    value.Outputs.AddRange(value.Patterns);
                    value.Outputs.AddRange(value.Failure.Outputs);
                    queue.Enqueue(value);
                }
            }
        }

        /// <summary>
        /// Drops the two dot slots. Entry i reads scores[i+1], the gap before word[i], and marks a
        /// break when that score is odd; entry 0 stays 0. With only "hy3ph", ".hyphen." gets
        /// scores[3]=3, so entry 2 becomes 1, a break before 'p', which atfynt then clears when
        /// paopra is 3.
        /// </summary>
        private static int[] atfyny(int[] scores)
        {
            int num = scores.Length - 2;
            int[] array = new int[num];
            for (int i = 0; i < num; i++)
            {
                if (i != 0 && scores[i + 1] % 2 != 0)
                {
                    array[i] = 1;
                }
                else
                {
                    array[i] = 0;
                }
            }
            return array;
        }

        private string atfynz(string word, int[] positions)
        {
            StringBuilder stringBuilder = new StringBuilder();
            for (int i = 0; i < word.Length; i++)
            {
                // A positive positions[i] puts the hyphen string before word[i]; positions must be
                // at least as long as the word.
                if (positions[i] > 0)
                {
                    stringBuilder.Append(paopqz);
                }
                stringBuilder.Append(word[i]);
            }
            return stringBuilder.ToString();
        }

        /// <summary>
        /// Splits a pattern into letters and gap scores, with digits giving scores and missing
        /// digits counting as 0. "hy3ph" gives letters "hyph" and scores [0,0,3,0,0]: one more
        /// score than letters, the last belonging after the final letter. c - 48 maps '0'..'9' to
        /// 0..9.
        /// </summary>
        private easikn atfyoa(string pattern)
        {
            List<int> list = new List<int>(pattern.Length);
            StringBuilder stringBuilder = new StringBuilder();
            bool flag = true;
            string text = pattern;
            for (int i = 0; i < text.Length; i++)
            {
                char c = text[i];
                if (char.IsDigit(c))
                {
                    list.Add(c - 48);
                    flag = false;
                    continue;
                }
                if (flag)
                {
                    list.Add(0);
                }
                stringBuilder.Append(c);
                flag = true;
            }
            if (flag)
            {
                list.Add(0);
            }
            return new easikn(stringBuilder.ToString(), list);
        }

        public string atfyob(string text)
        {
            if (string.IsNullOrWhiteSpace(text)) return text;
            // \w also matches digits and underscores, so "abc_12" is treated as one word.
            return paopqw.Replace(text, delegate(Match match)
            {
                return atfyns(match.Value);
            });
        }

        static easikj()
        {
            paopqw = new Regex("\\w+", RegexOptions.CultureInvariant | RegexOptions.Compiled | RegexOptions.Singleline);
            paopqx = new Regex("(\\d)", RegexOptions.CultureInvariant | RegexOptions.Compiled | RegexOptions.Singleline);
        }

        private class Trie
        {
            public TrieNode Root => root;
            private readonly TrieNode root = new TrieNode();
        }
        
        /// <summary>
        /// Patterns holds those ending exactly here and Outputs adds those reached through the
        /// failure chain. Failure points at the node for the longest proper suffix present in the
        /// trie.
        /// </summary>
        private class TrieNode
        {
            private readonly Dictionary<char, TrieNode> children;
            private readonly List<easikn> patterns;
            private TrieNode failure;
            private readonly List<easikn> outputs;

            public Dictionary<char, TrieNode> Children { get => children; }
            public List<easikn> Patterns { get => patterns; }
            
            public TrieNode Failure
            {
                get => failure;
                set => failure = value;
            }
            public List<easikn> Outputs { get => outputs; }

            public TrieNode()
            {
                children = new Dictionary<char, easikj.TrieNode>();
                patterns = new List<easikn>();
                outputs = new List<easikn>();
            }
        }
    }
}
