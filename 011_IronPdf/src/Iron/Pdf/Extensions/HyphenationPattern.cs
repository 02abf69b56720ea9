/*
 * Inserts a hyphenation string, by default the soft hyphen entity &shy;, into each run of letters
 * in a text. The constructor reads pattern and exception text from an IHyphenationLoader, parses
 * it, and builds a trie with fallback links over the pattern letters. HyphenateText sends every
 * letter run to HyphenateWord, which either takes stored breakpoints from the exception table or
 * scans the dot-padded word through the trie. The scan keeps the highest digit at each gap, turns
 * odd values into breaks and clears breaks near either end. ApplyHyphenationPattern then writes
 * the replacement before each marked letter.
 */
namespace Iron.Pdf.Extensions;

using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System;

internal sealed partial class HyphenationPattern
{
    /// <summary>
    /// Padding the word with this character on both sides lets patterns that begin or end with it
    /// match only at the start or end of a word.
    /// </summary>
    private const char PATTERN_PREFIX = '.';
    private const string HYPHEN_MARKER = "-";

    private readonly bool _hyphenateAllWords;
    private readonly string _defaultReplacement;
    /// <summary>
    /// Also acts as the right margin: NormalizeBreakpoints keeps at least this many letters on each
    /// side of a break.
    /// </summary>
    private readonly int _minLeftMargin;
    /// <summary>
    /// Words with fewer letters than this come back unchanged; a value of 0 lets every word
    /// through.
    /// </summary>
    private readonly int _minWordLength;

    /// <summary>
    /// Looked up by the lowercased word; a hit supplies one flag per letter and replaces the
    /// pattern scan and the margin rules.
    /// </summary>
    private readonly IReadOnlyDictionary<string, int[]> _exceptions;
    private readonly IReadOnlyList<HyphenationPatternComparer> _patterns;
    private readonly PatternTrieRoot _patternsTrie;

    public HyphenationPattern(
        IHyphenationLoader hyphenationLoader,
        string defaultHyphenationString = "&shy;",
        int minWordLength = 5,
        int minMargin = 3,
        bool hyphenateAllWords = false)
    {
        if (hyphenationLoader == null)
        {
            throw new ArgumentNullException(nameof(hyphenationLoader));
        }

        if (defaultHyphenationString == null)
        {
            throw new ArgumentException("Default hyphenation string cannot be null.", nameof(defaultHyphenationString));
        }

        if (minWordLength < 0)
        {
            throw new ArgumentOutOfRangeException(nameof(minWordLength), "Minimum word length cannot be negative");
        }

        if (minMargin < 0)
        {
            throw new ArgumentOutOfRangeException(nameof(minMargin), "Minimum margin cannot be negative");
        }

        _defaultReplacement = defaultHyphenationString;
        _minWordLength = minWordLength;
        _minLeftMargin = minMargin;
        _hyphenateAllWords = hyphenateAllWords;
        (_patterns, _exceptions) = ParseHyphenationPatterns(hyphenationLoader.LoadHyphenationPatterns() ?? string.Empty, hyphenationLoader.LoadExceptions() ?? string.Empty);

        // Built after parsing because it reads the parsed pattern list.
        _patternsTrie = GenerateTrieFromPatterns(_patterns);
    }

    /// <summary>
    /// Turns an exception entry into one slot per letter: a '-' sets 1 on the slot of the letter
    /// that follows it, every other letter gets a 0. For "ta-ble" this gives [0,0,1,0,0], the 1
    /// taking the slot of 'b'.
    /// </summary>
    private int[] GetHyphenationPositions(string word)
    {
        List<int> positions = [];
        bool nextDigit = false;
        foreach (char c in word)
        {
            if (c == '-')
            {
                nextDigit = true;
                continue;
            }
            if (nextDigit)
            {
                positions.Add(1);
                nextDigit = false;
                continue;
            }
            positions.Add(0);
        }
        return [.. positions];
    }

    private string HyphenateWord(string word)
    {
        if (word.Length < _minWordLength)
        {
            return word;
        }

        string lowerWord = word.ToLowerInvariant();

        int[] breakpoints;
        // Exception breakpoints skip both the odd-value restriction and the margin clearing, so
        // they are applied exactly as stored.
        if (_exceptions.TryGetValue(lowerWord, out int[]? cached))
        {
            breakpoints = cached;
        }
        else
        {
            // Trace for "table" with values [0,0,0,3,0,2,0] over ".table.": the restriction gives
            // [0,0,1,0,0] (3 is odd, 2 is even), a margin of 2 keeps the break before 'b', and the
            // result is "ta&shy;ble".
            int[] wordPositions = GenerateHyphenationPositionsForWord(lowerWord);
            breakpoints = ApplyBreakpointRestrictions(wordPositions);
            NormalizeBreakpoints(breakpoints);
        }

        return ApplyHyphenationPattern(word, breakpoints);
    }

    private void NormalizeBreakpoints(int[] breakpoints)
    {
        // Example with margin 3 and 8 letters: slots 0–2 and 6–7 are cleared, so a break can fall
        // only before letters 3–5, which leaves at least 3 letters on each side.
        if (breakpoints.Length > _minLeftMargin)
        {
            Array.Clear(breakpoints, 0, _minLeftMargin);
            // The right margin is one less because a slot marks the gap before its letter:
            // clearing m−1 trailing slots leaves m letters after the last possible break.
            int rightMargin = _minLeftMargin > 0 ? _minLeftMargin - 1 : 0;
            Array.Clear(breakpoints, breakpoints.Length - rightMargin, rightMargin);
        }
        else
        {
            Array.Clear(breakpoints, 0, breakpoints.Length);
        }
    }

    private int[] GenerateHyphenationPositionsForWord(string lowerWord)
    {
        // There is one slot per padded character; slot k holds the value for the gap just before
        // character k.
        string paddedWord = $"{PATTERN_PREFIX}{lowerWord}{PATTERN_PREFIX}";
        int[] wordPositions = new int[paddedWord.Length];
        PatternTrieEntry? patternTrie = _patternsTrie.Root;

        for (int i = 0; i < paddedWord.Length; i++)
        {
            char ch = paddedWord[i];

            // Follows fallback links until a node has a child for ch or the root is reached; if
            // even the root has no such child, the next step restarts from the root.
            while (!patternTrie.Children.ContainsKey(ch) && patternTrie != _patternsTrie.Root)
            {
                patternTrie = patternTrie.FallbackLink;
            }

            if (null != patternTrie && patternTrie.Children.TryGetValue(ch, out PatternTrieEntry? value))
            {
                patternTrie = value;
            }
            else
            {
                patternTrie = _patternsTrie.Root;
            }

            // Every pattern listed here ends at index i, so its first letter sits at i minus its
            // length plus one; for example, a 3-letter pattern ending at i = 5 starts at 3.
            foreach (HyphenationPatternComparer p in patternTrie.MatchedPatterns)
            {
                int start = i - p.PatternText.Length + 1;
                ApplyPatternPositions(p, wordPositions, start);
            }
        }

        return wordPositions;
    }

    private void ApplyPatternPositions(HyphenationPatternComparer p, int[] wordPositions, int start)
    {
        // There is one more point than letters: point j is the gap before pattern letter j and the
        // last point is the gap after it. Gaps past the end of the padded word are skipped.
        for (int j = 0; j < p.GetLength(); j++)
        {
            int wordIndex = start + j;
            if (wordIndex < wordPositions.Length)
            {
                int value = p.GetValueAt(j);
                // Overlapping patterns do not add up; each gap keeps the largest digit that any
                // matching pattern gives it.
                if (value > wordPositions[wordIndex])
                {
                    wordPositions[wordIndex] = value;
                }
            }
        }
    }
    private PatternTrieRoot GenerateTrieFromPatterns(IReadOnlyList<HyphenationPatternComparer> patterns)
    {
        PatternTrieRoot root = new PatternTrieRoot();

        foreach (HyphenationPatternComparer pattern in patterns)
        {
            // Patterns that share leading letters share nodes, and the node at a pattern's last
            // letter records that pattern.
            PatternTrieEntry current = root.Root;
            string patternStr = pattern.PatternText;

            for (int i = 0; i < patternStr.Length; i++)
            {
                char ch = patternStr[i];
                if (!current.Children.TryGetValue(ch, out PatternTrieEntry next))
                {
                    next = new PatternTrieEntry();
                    current.Children[ch] = next;
                }
                current = next;
            }

            current.MatchedPattern.Add(pattern);
        }

        BuildFallbackLinks(root);
        return root;
    }

    private void BuildFallbackLinks(PatternTrieRoot trieRoot)
    {
        // Breadth-first order matters: a fallback always points to a shallower node, whose
        // MatchedPatterns list is complete before a child copies it.
        Queue<PatternTrieEntry> queue = new Queue<PatternTrieEntry>();
        trieRoot.Root.FallbackLink = trieRoot.Root;

        foreach (PatternTrieEntry node in trieRoot.Root.Children.Values)
        {
            // Depth-one nodes can only fall back to the root, since the only shorter suffix of a
            // one-letter path is empty.
            node.FallbackLink = trieRoot.Root;
            node.MatchedPatterns.AddRange(node.MatchedPattern);
            queue.Enqueue(node);
        }

        while (queue.Count > 0)
        {
            PatternTrieEntry current = queue.Dequeue();

            foreach (var kvp in current.Children)
            {
                char ch = kvp.Key;
                PatternTrieEntry child = kvp.Value;

                // Walks the parent's fallback chain for a node with a child on the same letter;
                // that child ends the longest shorter suffix of this node's path found in the
                // trie.
                PatternTrieEntry fallback = current.FallbackLink;
                while (!fallback.Children.ContainsKey(ch) && fallback != trieRoot.Root)
                {
                    fallback = fallback.FallbackLink;
                }

                if (fallback.Children.TryGetValue(ch, out PatternTrieEntry value))
                {
                    child.FallbackLink = value;
                }
                else
                {
                    child.FallbackLink = trieRoot.Root;
                }

                child.MatchedPatterns.AddRange(child.MatchedPattern);
                // Copying the fallback's list means that reaching a node also reports patterns
                // ending as its suffixes; with patterns "abc" and "bc", reaching "abc" also yields
                // "bc".
                child.MatchedPatterns.AddRange(child.FallbackLink.MatchedPatterns);

                queue.Enqueue(child);
            }
        }
    }

    private static int[] ApplyBreakpointRestrictions(int[] seq)
    {
        // Drops the two padding slots: restricted[i] reads seq[i+1], the gap before letter i of
        // the unpadded word.
        int width = seq.Length - 2;
        int[] restricted = new int[width];

        for (int i = 0; i < width; i++)
        {
            // Slot 0 is never a break because nothing precedes the first letter; odd values allow
            // a break, and even values, including 0, forbid it.
            bool allow = i != 0 && seq[i + 1] % 2 != 0;
            restricted[i] = allow ? 1 : 0;
        }

        return restricted;
    }

    private string ApplyHyphenationPattern(string word, int[] breakpoints)
    {
        StringBuilder sb = new StringBuilder();
        for (int i = 0; i < word.Length; i++)
        {
            // breakpoints needs at least word.Length entries; the original casing of word is
            // written out even though the lookup and scan used the lowercase form.
            if (breakpoints[i] > 0)
            {
                sb.Append(_defaultReplacement);
            }
            sb.Append(word[i]);
        }
        return sb.ToString();
    }

    /// <summary>
    /// Splits a pattern such as "a1b" into the letters "ab" and the points [0,1,0]: a letter
    /// without a digit before it gets a 0, and a final letter gets a trailing 0, giving one point
    /// per gap.
    /// </summary>
    private HyphenationPatternComparer ParsePattern(string patternText)
    {
        List<int> points = new List<int>(patternText.Length);
        StringBuilder letters = new StringBuilder();
        bool expectPoint = true;
        foreach (char ch in patternText)
        {
            if (char.IsDigit(ch))
            {
                points.Add(ch - '0');
                expectPoint = false;
            }
            else
            {
                if (expectPoint)
                {
                    points.Add(0);
                }
                letters.Append(ch);
                expectPoint = true;
            }
        }
        if (expectPoint)
        {
            points.Add(0);
        }
        return new HyphenationPatternComparer(letters.ToString(), points);
    }

    public string HyphenateText(string text)
    {
        if (string.IsNullOrWhiteSpace(text))
        {
            return text;
        }
        // Each run of Unicode letters counts as a word, so "well-known" is handled as "well" and
        // "known", and digits or punctuation never receive breaks.
        return HyphenationRegex.Replace(text, m => HyphenateWord(m.Value));
    }

    private static readonly Regex HyphenationRegex = new Regex(@"\p{L}+", RegexOptions.Compiled | RegexOptions.CultureInvariant);

    private static readonly Regex SingleCharPattern = new Regex(@"^\p{L}-$", RegexOptions.Compiled | RegexOptions.CultureInvariant);

    private int[] GetExceptionPositions(string value)
    {
        return GetHyphenationPositions(value);
    }

    /// <summary>
    /// MatchedPattern holds the patterns that end exactly at this node; MatchedPatterns adds those
    /// reached through FallbackLink.
    /// </summary>
    private class PatternTrieEntry
    {
        public Dictionary<char, PatternTrieEntry> Children { get; } = [];
        public List<HyphenationPatternComparer> MatchedPattern { get; } = [];
        public PatternTrieEntry? FallbackLink { get; set; }
        public List<HyphenationPatternComparer> MatchedPatterns { get; } = [];
    }

    private class PatternTrieRoot
    {
        public PatternTrieEntry Root { get; } = new PatternTrieEntry();
    }
}
