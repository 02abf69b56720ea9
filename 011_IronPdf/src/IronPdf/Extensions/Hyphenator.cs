/*
 * Hyphenates words in text using weighted letter patterns, with a table of whole-word exceptions.
 * The constructor loads pattern and exception text through an ampnbj loader, which qybhwy parses.
 * It then builds a trie with Aho-Corasick failure links over the pattern letter strings. Hyphenate
 * runs the nbdrgq regex over the text and passes each match to HyphenateWord. HyphenateWord uses a
 * stored exception if there is one. Otherwise it scans the word with boundary dots around it,
 * keeps the highest digit at each gap, turns odd digits into break points, clears breaks near the
 * edges and inserts hyphenMarkup before each break.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace IronPdf.Extensions
{
    internal sealed partial class Hyphenator
    {
        private const char Boundary = '.';

        private const string HyphenText = "-";

        private readonly bool extraFlag;

        private readonly string hyphenMarkup;

        private readonly int edgeLength;

        private readonly int minWordLength;

        private readonly IReadOnlyDictionary<string, int[]> exceptions;

        private readonly IReadOnlyList<ampnbl> patterns;

        private readonly Trie trie;

        /// <summary>
        /// Validates the arguments before loading anything. A null result from either loader method
        /// is treated as empty text. The trie is built last because it depends on the parsed
        /// patterns. The default markup is the HTML soft-hyphen entity.
        /// </summary>
        public Hyphenator(ampnbj loader, string hyphen = "&shy;", int minWordLength = 5, int edgeLength = 3, bool flag = false)
        {
            if (loader == null)
            {
                throw new ArgumentNullException(ampncj.eoxorx(175783));
            }

            if (hyphen == null)
            {
                throw new ArgumentException(ampncj.eoxorx(175804), ampncj.eoxorx(175839));
            }

            if (minWordLength < 0)
            {
                throw new ArgumentOutOfRangeException(ampncj.eoxorx(175855),
                                                      ampncj.eoxorx(175869));
            }

            if (edgeLength < 0)
            {
                throw new ArgumentOutOfRangeException(ampncj.eoxorx(175637),
                                                      ampncj.eoxorx(175650));
            }

            hyphenMarkup = hyphen;
            this.minWordLength = minWordLength;
            this.edgeLength = edgeLength;
            extraFlag = flag;
            (IReadOnlyList<ampnbl>, IReadOnlyDictionary<string, int[]>) valueTuple =
                qybhwy(loader.qbejqk() ?? string.Empty, loader.LoadExceptions() ?? string.Empty);
            patterns = valueTuple.Item1;
            exceptions = valueTuple.Item2;
            trie = BuildTrie(patterns);
        }

        /// <summary>
        /// Turns an entry such as "hy-phen" into one flag per letter, with 1 meaning a break before
        /// that letter. For example, "hy-phen" gives [0,0,1,0,0,0]. Hyphens add no slot, so the
        /// array length equals the letter count, the form InsertHyphens reads.
        /// </summary>
        private int[] ParseException(string entry)
        {
            List<int> list = new();
            bool hyphenSeen = false;
            string text = entry;
            foreach (var c in text)
            {
                if (c == '-')
                {
                    hyphenSeen = true;
                    continue;
                }

                if (hyphenSeen)
                {
                    list.Add(1);
                    hyphenSeen = false;
                    continue;
                }

                list.Add(0);
            }

            return list.ToArray();
        }

        /// <summary>
        /// Words shorter than minWordLength are returned untouched. Lookup and pattern scanning use
        /// the lower-cased word, but hyphens are inserted into the original casing. Exception break
        /// points are used as stored, without edge clearing.
        /// </summary>
        private string HyphenateWord(string word)
        {
            if (word.Length < minWordLength)
            {
                return word;
            }

            string lower = word.ToLowerInvariant();
            int[] breakPoints;
            if (exceptions.TryGetValue(lower,
                                       out var item))
            {
                breakPoints = item;
            }
            else
            {
                int[] array = ComputeLevels(lower);
                breakPoints = ToBreakPoints(array);
                ClearEdges(breakPoints);
            }

            return InsertHyphens(word, breakPoints);
        }

        /// <summary>
        /// Keeps at least edgeLength letters before the first break and after the last one. For
        /// length 8 and edgeLength 3, indices 0-2 and 6-7 are cleared, leaving breaks possible
        /// before indices 3, 4 and 5. A break before 5 leaves 3 letters at the end. Words no longer
        /// than edgeLength get no breaks at all.
        /// </summary>
        private void ClearEdges(int[] breakPoints)
        {
            if (breakPoints.Length > edgeLength)
            {
                Array.Clear(breakPoints, 0, edgeLength);
                int num = ((edgeLength > 0) ? (edgeLength - 1) : 0);
                Array.Clear(breakPoints, breakPoints.Length - num, num);
            }
            else
            {
                Array.Clear(breakPoints, 0, breakPoints.Length);
            }
        }

        /// <summary>
        /// Wraps the word in Boundary dots so that patterns anchored to word edges can match.
        /// levels[k] is the gap before text[k]. Each character advances the automaton once. The
        /// node's Outputs list holds every pattern that ends at this character, so overlapping
        /// matches are all applied in a single pass.
        /// </summary>
        private int[] ComputeLevels(string word)
        {
            string text = $"{Boundary}{word}{Boundary}";
            int[] array = new int[text.Length];
            TrieNode node =
                trie.Root;
            for (int i = 0; i < text.Length; i++)
            {
                char key = text[i];
                // Follows failure links until a node has a child for this character or the root is
                // reached. If the root has none either, matching restarts at the root.
                while (!node.Children.ContainsKey(key) && node != trie.Root)
                {
                    node = node.Failure;
                }

                if (node.Children.TryGetValue(key,
                                              out var value))
                {
                    node = value;
                }
                else
                {
                    node = trie.Root;
                }

                foreach (var item in node.Outputs)
                {
                    // A pattern whose letters end at index i begins at i - length + 1; its first
                    // value lands on the gap before that letter.
                    int start = i - item.oqutuk.Length + 1;
                    ApplyPattern(item, array,
                                 start);
                }
            }

            return array;
        }

        /// <summary>
        /// Keeps the maximum value per gap across all patterns. A pattern's last value sits after
        /// its last letter and can fall past the end at the closing dot, which the bound check
        /// skips.
        /// </summary>
        private void ApplyPattern(ampnbl pattern, int[] levels, int start)
        {
            for (int i = 0; i < pattern.npkime(); i++)
            {
                int num = start + i;
                if (num < levels.Length)
                {
                    int num2 = pattern.npkimd(i);
                    if (num2 > levels[num])
                    {
                        levels[num] = num2;
                    }
                }
            }
        }

        /// <summary>
        /// Inserts each pattern's letter string as a path of child nodes and records the pattern on
        /// the node where the path ends. Patterns sharing letters share nodes, so a node can hold
        /// several patterns.
        /// </summary>
        private Trie BuildTrie(IReadOnlyList<ampnbl> patternList)
        {
            Trie result = new();
            foreach (var item in patternList)
            {
                TrieNode node =
                    result.Root;
                string oqutuk = item.oqutuk;
                foreach (var c in oqutuk)
                {
                    if (!node.Children.TryGetValue(c,
                                                   out var value))
                    {
                        value = new();
                        node.Children[c] = value;
                    }

                    node = value;
                }

                node.Patterns.Add(item);
            }

            LinkFailures(result);
            return result;
        }

        /// <summary>
        /// Breadth-first order matters here. A node's failure target is always shallower, so its
        /// Outputs are already complete when copied. Each node fails to the deepest node reached by
        /// a proper suffix of its path, or to the root.
        /// </summary>
        private void LinkFailures(Trie target)
        {
            Queue<TrieNode> queue = new();
            target.Root.Failure = target.Root;
            foreach (var value in target.Root.Children.Values)
            {
                value.Failure = target.Root;
                value.Outputs.AddRange(value.Patterns);
                queue.Enqueue(value);
            }

            while (queue.Count > 0)
            {
                TrieNode node =
                    queue.Dequeue();
                foreach (var keyValuePair in node.Children)
                {
                    char key = keyValuePair.Key;
                    TrieNode value2 = keyValuePair.Value;
                    TrieNode fallback =
                        node.Failure;
                    while (!fallback.Children.ContainsKey(key) && fallback != target.Root)
                    {
                        fallback = fallback.Failure;
                    }

                    if (fallback.Children.TryGetValue(key,
                                                      out var value3))
                    {
                        value2.Failure = value3;
                    }
                    else
                    {
                        value2.Failure = target.Root;
                    }

                    value2.Outputs.AddRange(value2.Patterns);
                    // Adding the failure node's outputs lets a match on a longer path also report
                    // every shorter pattern that ends at the same character.
                    value2.Outputs.AddRange(value2.Failure.Outputs);
                    queue.Enqueue(value2);
                }
            }
        }

        /// <summary>
        /// Drops the two outer gaps, so the result has one slot per word letter, and slot i reads
        /// levels[i + 1], the gap before word[i]. An odd level marks a break. Slot 0 is forced to 0
        /// so that no hyphen precedes the first letter.
        /// </summary>
        private static int[] ToBreakPoints(int[] levels)
        {
            int num = levels.Length - 2;
            int[] array = new int[num];
            for (int i = 0; i < num; i++)
            {
                if (i != 0 && levels[i + 1] % 2 != 0)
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

        private string InsertHyphens(string word, int[] breakPoints)
        {
            StringBuilder stringBuilder = new();
            for (int num = 0; num < word.Length; num++)
            {
                // breakPoints must have at least word.Length entries; a positive entry puts the
                // markup before that character.
                if (breakPoints[num] > 0)
                {
                    stringBuilder.Append(hyphenMarkup);
                }

                stringBuilder.Append(word[num]);
            }

            return stringBuilder.ToString();
        }

        /// <summary>
        /// Splits a pattern into letters and one value per gap. Gaps without a digit get 0. For
        /// example "a1b" gives letters "ab" and values [0,1,0], and n letters always give n + 1
        /// values. Digits are read singly as c - 48, the code of '0'.
        /// </summary>
        private ampnbl ParsePattern(string pattern)
        {
            List<int> list = new(pattern.Length);
            StringBuilder stringBuilder = new();
            bool afterLetter = true;
            string text = pattern;
            foreach (var c in text)
            {
                if (char.IsDigit(c))
                {
                    list.Add(c - 48);
                    afterLetter = false;
                    continue;
                }

                if (afterLetter)
                {
                    list.Add(0);
                }

                stringBuilder.Append(c);
                afterLetter = true;
            }

            if (afterLetter)
            {
                list.Add(0);
            }

            return new(stringBuilder.ToString(), list);
        }

        public string Hyphenate(string text)
        {
            // Null, empty or whitespace-only text is returned unchanged. Text between regex
            // matches is kept as it is.
            if (string.IsNullOrWhiteSpace(text))
            {
                return text;
            }

            return nbdrgq.Replace(text,
                                  (match) => HyphenateWord(match.Value));
        }

        static Hyphenator()
        {
            nbdrgq = new(ampncj.eoxorx(175494),
                         RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.CultureInvariant |
                         System.Text.RegularExpressions.RegexOptions.Compiled);
            nbdrgr = new(ampncj.eoxorx(175514),
                         RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.CultureInvariant |
                         System.Text.RegularExpressions.RegexOptions.Compiled);
        }

        private int[] ParseExceptionEntry(string value)
        {
            return ParseException(value);
        }

        private string HyphenateMatch(Match match)
        {
            return HyphenateWord(match.Value);
        }

        private sealed class TrieNode
        {
            public Dictionary<char, TrieNode>
                Children { get; } = new();

            public List<ampnbl> Patterns { get; } = new();

            public TrieNode Failure
            {
                get => failure;
                set => failure = value;
            }

            public List<ampnbl>
                Outputs { get; } = new();

            private TrieNode failure;

            public TrieNode()
            {
            }
        }

        private sealed class Trie
        {
            public TrieNode Root => root;

            private readonly TrieNode root = new();

            public Trie()
            {
            }
        }
    }
}
