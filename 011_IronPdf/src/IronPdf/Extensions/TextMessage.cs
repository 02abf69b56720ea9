/*
 * Carries a non-null string as an lvmvnj message, equal to another only when both the base state
 * and the text match.
 */
using System;

namespace IronPdf.Extensions;

internal sealed class TextMessage : lvmvnj, IEquatable<TextMessage>
{
	private readonly string _text;

	public string Text => _text;

	public TextMessage(string text)
		: this(text, 0u)
	{
	}

	public TextMessage(string text, uint tag)
		: base((uint)lvmxrj.dykfqh(2210), tag)
	{
		string value = text;
		if (text == null)
		{
			throw new ArgumentNullException("text");
		}
		// An empty string is accepted; only null throws.
		_text = value;
	}

	public override bool Equals(lvmvnj other)
	{
		TextMessage message = other as TextMessage;
		return message != null && Equals(message);
	}

	public bool Equals(TextMessage other)
	{
		if (other == null)
		{
			return false;
		}
		if (ReferenceEquals(this, other))
		{
			return true;
		}
		if (!base.Equals(other))
		{
			return false;
		}
		// The static string.Equals compares ordinally, so "Abc" and "abc" are not equal.
		return string.Equals(Text, other.Text);
	}

	public override bool Equals(object obj)
	{
		TextMessage message = obj as TextMessage;
		return message != null && Equals(message);
	}

	public override int GetHashCode()
	{
		return lvmvaq.fehwjm(frsioy, Text);
	}
}
