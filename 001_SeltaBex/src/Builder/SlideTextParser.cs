using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SeltaBex.Builder
{
    public class SlideTextParser
    {
        private class SearchResult
        {
            public SearchResultType Type { get; set; }
            public Match Match { get; set; }
        }

        /// <summary>
        /// Captures the bracketed text as LinkText; the URL must start with http or https and ends
        /// at a space or closing parenthesis.
        /// </summary>
        private const string URL_TOKEN = @"\[(?<LinkText>[^\]]+)\]\(https?://[^ )]+\)";

        /// <summary>
        /// Maps each token type to its regex; a new type here also needs a case in Limit and
        /// CalculateCharCount, which throw for types they do not handle.
        /// </summary>
        private static readonly Dictionary<SearchResultType, Regex> TokenParsers = new Dictionary<SearchResultType, Regex>
        {
            {SearchResultType.Url, new Regex(URL_TOKEN, RegexOptions.Compiled)}
        };

        private enum SearchResultType
        {
            Url
        }

        private IEnumerable<SearchResult> GetSearchResults(SearchResultType type, Regex regex, string input)
        {
            return regex
                .Matches(input)
                .Cast<Match>()
                .Where(x => x.Success)
                .Select(x => new SearchResult
                {
                    Type = type,
                    Match = x
                });
        }

        private IEnumerable<SearchResult> ParseTokens(string input)
        {
            // Merges matches from every parser and sorts them by position, so callers can walk the
            // input left to right.
            var searchResults = TokenParsers
                .SelectMany(x => GetSearchResults(x.Key, x.Value, input))
                .OrderBy(x => x.Match.Index);

            return searchResults;
        }

        /// <summary>
        /// Copies text from start up to end until charsLeft visible characters are used, with \r
        /// and \n free; e.g. "ab\r\ncd" with charsLeft 3 returns "ab\r\nc" and leaves charsLeft at
        /// 0.
        /// </summary>
        private string LimitPlainText(string text, int start, int end, ref int charsLeft)
        {
            if (charsLeft <= 0)
                return string.Empty;

            var substring = text.Substring(start, end - start);
            var regularCharacterCount = 0;

            int i;
            for (i = 0; i < substring.Length && regularCharacterCount < charsLeft; ++i)
            {
                if (substring[i] != '\r' && substring[i] != '\n')
                    ++regularCharacterCount;
            }

            charsLeft -= regularCharacterCount;
            return substring.Substring(0, i);
        }


        private string LimitUrlLinkText(Match match, ref int charsLeft)
        {
            if (charsLeft <= 0)
                return string.Empty;

            var value = match.Value;
            var linkText = match.Groups["LinkText"].Value;

            if (linkText.Length <= charsLeft)
            {
                charsLeft -= linkText.Length;
                return value;
            }

            var short_content = linkText.Substring(0, charsLeft);
            charsLeft = 0;

            // Only the link text right after the opening bracket is swapped; the URL part is kept.
            return "[" + short_content + value.Substring(linkText.Length + 1);
        }

        /// <summary>
        /// A maxLength of zero or less returns an empty string, because every helper returns empty
        /// once the budget is spent.
        /// </summary>
        public string Limit(string input, int maxLength)
        {
            var stringBuilder = new StringBuilder();

            var startIndex = 0;
            var charsLeft = maxLength;

            foreach (var searchResult in ParseTokens(input))
            {
                if (searchResult.Match.Index > startIndex)
                {
                    var substring = LimitPlainText(input, startIndex, searchResult.Match.Index, ref charsLeft);
                    stringBuilder.Append(substring);

                    startIndex = searchResult.Match.Index;

                    // Breaking here drops the following link entirely once plain text has used up
                    // the budget.
                    if (charsLeft <= 0) break;
                }

                string limitedToken;
                switch (searchResult.Type)
                {
                    case SearchResultType.Url:
                        limitedToken = LimitUrlLinkText(searchResult.Match, ref charsLeft);
                        break;

                    default:
                        throw new ArgumentException(string.Format("Unknown token type {0}", searchResult.Type));
                }
                stringBuilder.Append(limitedToken);

                // startIndex now points just past the link, where the next plain-text gap begins.
                startIndex += searchResult.Match.Length;

                if (charsLeft <= 0) break;
            }

            // Appends the text after the last link, or the whole input when it has no links.
            if (charsLeft > 0 && startIndex < input.Length)
            {
                var substring = LimitPlainText(input, startIndex, input.Length, ref charsLeft);
                stringBuilder.Append(substring);
            }
            
            return stringBuilder.ToString();
        }

        public int CalculateCharCount(string input)
        {
            var startIndex = 0;
            var count = 0;
            // Matching runs on the cleaned text so indices line up; a lone \r or \n still counts.
            var cleanInput = input.Replace("\r\n", string.Empty);

            foreach (var searchResult in ParseTokens(cleanInput))
            {
                count += searchResult.Match.Index - startIndex;
                startIndex = searchResult.Match.Index;

                switch (searchResult.Type)
                {
                    case SearchResultType.Url:
                        count += searchResult.Match.Groups["LinkText"].Length;
                        break;

                    default:
                        throw new ArgumentException(string.Format("Unknown token type {0}", searchResult.Type));
                }

                startIndex += searchResult.Match.Length;
            }

            if (startIndex < cleanInput.Length)
            {
                count += cleanInput.Length - startIndex;
            }

            return count;
        }
    }
}
