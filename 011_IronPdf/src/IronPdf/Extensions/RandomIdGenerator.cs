/*
 * Builds identifier strings by appending hex or dqupuy-encoded text of the filled bytes to a
 * prefix, then cutting the whole result to Length characters. Prefix, length and format persist on
 * the instance across Generate calls, and Create is a one-shot wrapper around a new instance.
 */
using System;
using System.Text;

namespace IronPdf.Extensions
{
internal sealed class RandomIdGenerator
{
private string prefix;
private int length;
private dqupym random;
private dqupqw format;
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
throw new System.ArgumentNullException("value");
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
throw new System.ArgumentOutOfRangeException("value", "The length must be greater than zero.");
}
length = value;
}
}
public dqupqw Format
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
public RandomIdGenerator(string prefix, int length)
{
if (prefix == null)
{
throw new System.ArgumentNullException("prefix");
}
if (length <= 0)
{
throw new System.ArgumentOutOfRangeException("length");
}
// Going through the validating setters keeps prefix non-null and length positive, the same rules
// callers face later.
Prefix = prefix;
Length = length;
format = default(dqupqw);
random = new dqupym();
}
public RandomIdGenerator(string prefix) : this(prefix, 4)
{
}
public RandomIdGenerator() : this("Pdf")
{
}
public static string Create(string prefix, int length)
{
return new RandomIdGenerator(prefix, length).Generate();
}
public string Generate()
{
// Half the length plus one byte always gives more hex digits than length: length 4 gives 3 bytes
// and 6 hex digits.
var bytes = new byte[length / 2 + 1];
var builder = new StringBuilder();
builder.Append(prefix);
dqupqw selected = format;
random.NextBytes(bytes);
switch (selected)
{
case dqupqw.jnfkes:
builder.Append(ToLowerHex(bytes));
break;
case dqupqw.jnfket:
builder.Append(ToUpperHex(bytes));
break;
case dqupqw.jnfkeu:
var encoder = new dqupuy();
builder.Append(encoder.qqwlde(bytes));
break;
default:
throw new System.NotSupportedException("The selected format is not supported.");
}
// The cut counts the prefix, so prefix "Pdf" with length 4 yields "Pdf" plus one character, and a
// prefix longer than length is itself truncated.
return builder.ToString(0, length);
}
private static string ToLowerHex(byte[] bytes)
{
var builder = new StringBuilder(bytes.Length * 2);
for (int i = 0; i < bytes.Length; i++)
{
builder.AppendFormat("{0:x2}", bytes[i]);
}
return builder.ToString();
}
private static string ToUpperHex(byte[] bytes)
{
var builder = new StringBuilder(bytes.Length * 2);
for (int i = 0; i < bytes.Length; i++)
{
builder.AppendFormat("{0:X2}", bytes[i]);
}
return builder.ToString();
}
}
}
