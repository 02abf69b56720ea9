/*
 * Strips every '\n' from the text, then reflows it into fixed-width lines joined by '\n'; a width
 * of zero returns the stripped text unwrapped.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
internal static class TextWrapper
{
public static string Wrap(string text, int lineLength)
{
if (text == null)
{
throw new System.ArgumentNullException("text");
}
if (lineLength < 0)
{
throw new System.ArgumentOutOfRangeException("length");
}
var parts = text.Split(new char[] { '\n' });
text = string.Join(string.Empty, parts);
if (lineLength == 0)
{
return text;
}
var builder = new StringBuilder();
int position = 0;
int total = text.Length;
for (; position < total; position += lineLength)
{
if (position > 0)
{
builder.Append('\n');
}
// The last chunk takes only the remaining characters, so "abcdefg" with width 3 yields
// "abc\ndef\ng".
if (position + lineLength < total)
{
builder.Append(text.Substring(position, lineLength));
}
else
{
builder.Append(text.Substring(position, total - position));
}
}
return builder.ToString();
}
}
}
