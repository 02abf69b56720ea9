/*
 * Builds a string that starts with a prefix and continues with text encoded from bytes filled
 * through NextBytes, cut to a fixed total length. The constructors check and store the prefix and
 * length. Format picks one of three byte encodings, and Generate combines these pieces. Create
 * does construction and generation in one call.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{

internal sealed class RandomStringGenerator
{
private string prefix;

private int length;

private fvdvas random;

private fvdutc format;

public string Prefix
{
get
{
return prefix;
}
set
{
if (value == null)
{
throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(96674), fvedlp.igfdbs(1439)));
}
prefix = value;
}
}

public int Length
{
get
{
return length;
}
set
{
if (value <= 0)
{
throw new ArgumentOutOfRangeException(fvdvhf.lgbvvv(fvedlo.igfdbp(96690), fvedlp.igfdbs(1440)), fvdvhf.lgbvvv(fvedlo.igfdbp(96642), fvedlp.igfdbs(1441)));
}
length = value;
}
}

public fvdutc Format
{
get
{
return format;
}
set
{
format = value;
}
}

public RandomStringGenerator(string prefix, int length)
{
if (prefix == null)
{
throw new ArgumentNullException(fvdvhf.lgbvvv(fvedlo.igfdbp(96550), fvedlp.igfdbs(1442)));
}
if (length <= 0)
{
throw new ArgumentOutOfRangeException(fvdvhf.lgbvvv(fvedlo.igfdbp(96571), fvedlp.igfdbs(1114)));
}
// Assigning through the properties means their setters run the same non-null and positive checks
// that later changes to Prefix or Length must pass.
Prefix = prefix;
Length = length;
// This is the enum's zero value, and Generate throws NotSupportedException unless Format matches
// one of its three cases.
format = default(fvdutc);
random = new fvdvas();
}

public RandomStringGenerator(string prefix) : this(prefix, fvedlp.igfdbs(4))
{
}

public RandomStringGenerator() : this(fvdvhf.lgbvvv(fvedlo.igfdbp(96520), fvedlp.igfdbs(1443)))
{
}

public static string Create(string prefix, int length)
{
return new RandomStringGenerator(prefix, length).Generate();
}

public string Generate()
{
// The buffer holds length / 2 + 1 bytes, so a length of 8 gives 5 bytes.
byte[] bytes = new byte[length / 2 + 1];
random.NextBytes(bytes);
StringBuilder builder = new StringBuilder();
builder.Append(prefix);
switch (format)
{
case fvdutc.xqrxok:
builder.Append(ToFormattedString(bytes));
break;
case fvdutc.xqrxol:
builder.Append(ToAlternateFormattedString(bytes));
break;
case fvdutc.xqrxom:
fvduxe encoder = new fvduxe();
builder.Append(encoder.uovwsa(bytes));
break;
default:
throw new NotSupportedException(fvdvhf.lgbvvv(fvedlo.igfdbp(96529), fvedlp.igfdbs(1444)));
}
// Only the first length characters of prefix plus encoded text are kept, so the prefix counts
// toward length. With a two-character prefix and length 8, six encoded characters follow it.
return builder.ToString(0, length);
}

private static string ToFormattedString(byte[] bytes)
{
StringBuilder builder = new StringBuilder(bytes.Length * 2);
for (int i = 0; i < bytes.Length; i++)
{
builder.AppendFormat(fvdvhf.lgbvvv(fvedlo.igfdbp(96385), fvedlp.igfdbs(1445)), bytes[i]);
}
return builder.ToString();
}

private static string ToAlternateFormattedString(byte[] bytes)
{
StringBuilder builder = new StringBuilder(bytes.Length * 2);
for (int i = 0; i < bytes.Length; i++)
{
builder.AppendFormat(fvdvhf.lgbvvv(fvedlo.igfdbp(96406), fvedlp.igfdbs(1446)), bytes[i]);
}
return builder.ToString();
}
}
}
