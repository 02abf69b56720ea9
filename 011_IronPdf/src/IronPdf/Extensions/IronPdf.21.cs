/*
 * Splits a source string into alternating text and comment tokens, where a comment runs from
 * StartMarker to EndMarker, and builds output text from them. Load reads the whole source from a
 * stream, path or reader and then runs Parse, which walks the characters in two modes and closes
 * the current token whenever the opposite marker appears. Each token adds itself to the parser's
 * collections when constructed, so CreateToken is also what puts tokens into Tokens in order.
 * Result joins comment texts with numbered Prefix lines that stand in for text runs. The file also
 * holds a permission probe and a file copy helper.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Security;
using System.Security.Permissions;
using System.Text;

namespace IronPdf.Extensions
{
	internal class PermissionChecker : dttjwj
	{
		/// <summary>
		/// Builds a set holding only unrestricted registry permission and reports whether the
		/// current app domain's grant set contains it.
		/// </summary>
		public bool HasRegistryPermission()
		{
			PermissionSet permissionSet = new PermissionSet(PermissionState.None);
			RegistryPermission permission = new RegistryPermission(PermissionState.Unrestricted);
			permissionSet.AddPermission(permission);
			return permissionSet.IsSubsetOf(AppDomain.CurrentDomain.PermissionSet);
		}

		/// <summary>
		/// Same check as HasRegistryPermission, for unrestricted DNS permission.
		/// </summary>
		public bool HasDnsPermission()
		{
			PermissionSet permissionSet = new PermissionSet(PermissionState.None);
			DnsPermission permission = new DnsPermission(PermissionState.Unrestricted);
			permissionSet.AddPermission(permission);
			return permissionSet.IsSubsetOf(AppDomain.CurrentDomain.PermissionSet);
		}
	}

	internal class ExtensionException : Exception
	{
		public ExtensionException(string message) : base(message)
		{
		}
	}

	internal struct FileUtility
	{
		/// <summary>
		/// Returns silently when the source does not exist; otherwise creates the destination
		/// folder if the path has one and overwrites any existing file.
		/// </summary>
		internal static void CopyFile(string source, string destination)
		{
			if (!File.Exists(source))
			{
				return;
			}
			string directory = Path.GetDirectoryName(destination);
			if (!string.IsNullOrEmpty(directory))
			{
				Directory.CreateDirectory(directory);
			}
			File.Copy(source, destination, true);
			// Clears the read-only attribute so the copy can be written or replaced afterwards.
			ClearReadOnly(destination);
		}

		internal static void ClearReadOnly(string path)
		{
			if (File.Exists(path))
			{
				File.SetAttributes(path, File.GetAttributes(path) & ~FileAttributes.ReadOnly);
			}
		}
	}

	internal partial class CommentParser
	{
		/// <summary>
		/// Character read most recently by Parse; Advance looks at it to decide whether a new line
		/// begins.
		/// </summary>
		private int character;

		internal TokenCollection comments;

		private Token current;

		internal TokenCollection tokens;

		private int index;

		private int line;

		private int column;

		/// <summary>
		/// Parse state: 0 while inside a text run, 1 while inside a comment.
		/// </summary>
		private int mode;

		private Encoding encoding;

		internal string source;

		internal TokenCollection texts;

		public string EndMarker = "#if";

		public string StartMarker = "#endif";

		public string AlternateMarker = "#else";

		public string Prefix = ")]}'\n";

		private string placeholderFormat = "{0}";

		public CommentParser()
		{
			this.comments = new TokenCollection(this);
			this.tokens = new TokenCollection(this);
			this.texts = new TokenCollection(this);
		}

		/// <summary>
		/// Walks Tokens in order: a comment adds its Text and a newline, and a text token adds
		/// Prefix, a running count and a newline. For text, comment "x", text this gives
		/// Prefix+"1\n", "x\n", Prefix+"2\n".
		/// </summary>
		public string Result
		{
			get
			{
				string result = "";
				int counter = 0;
				TokenCollection.Enumerator enumerator = this.tokens.GetEnumerator();
				try
				{
					while (enumerator.MoveNext())
					{
						Token token = enumerator.Current;
						int type = token.type;
						if (type == 0)
						{
							result = string.Concat(result, ((CommentToken)token).Text, "\n");
						}
						else if (type == 1)
						{
							counter += 1;
							// The counter increases only for text tokens, so comments do not
							// affect the numbering.
							result = string.Concat(result, this.Prefix, string.Format(this.placeholderFormat, counter), "\n");
						}
					}
				}
				finally
				{
					IDisposable disposable = enumerator as IDisposable;
					if (disposable != null)
					{
						disposable.Dispose();
					}
				}
				return result;
			}
		}

		public TokenCollection Comments
		{
			get
			{
				return this.comments;
			}
		}

		public TokenCollection Tokens
		{
			get
			{
				return this.tokens;
			}
		}

		public Encoding Encoding
		{
			get
			{
				return this.encoding;
			}
		}

		public TokenCollection Texts
		{
			get
			{
				return this.texts;
			}
		}

		/// <summary>
		/// Creating a token also registers it in Comments or Texts and in Tokens.
		/// </summary>
		public CommentToken CreateComment()
		{
			return (CommentToken)this.CreateToken(0);
		}

		public TextToken CreateText()
		{
			return (TextToken)this.CreateToken(1);
		}

		public void Load(Stream stream)
		{
			this.Load(new StreamReader(stream));
		}

		public void Load(Stream stream, bool detectEncoding)
		{
			this.Load(new StreamReader(stream, detectEncoding));
		}

		public void Load(Stream stream, Encoding encoding)
		{
			this.Load(new StreamReader(stream, encoding));
		}

		public void Load(Stream stream, Encoding encoding, bool detectEncoding)
		{
			this.Load(new StreamReader(stream, encoding, detectEncoding));
		}

		public void Load(Stream stream, Encoding encoding, bool detectEncoding, int bufferSize)
		{
			this.Load(new StreamReader(stream, encoding, detectEncoding, bufferSize));
		}

		public void Load(string path)
		{
			this.Load(new StreamReader(path));
		}

		public void Load(string path, bool detectEncoding)
		{
			this.Load(new StreamReader(path, detectEncoding));
		}

		public void Load(string path, Encoding encoding)
		{
			this.Load(new StreamReader(path, encoding));
		}

		public void Load(string path, Encoding encoding, bool detectEncoding)
		{
			this.Load(new StreamReader(path, encoding, detectEncoding));
		}

		public void Load(string path, Encoding encoding, bool detectEncoding, int bufferSize)
		{
			this.Load(new StreamReader(path, encoding, detectEncoding, bufferSize));
		}

		/// <summary>
		/// Clears Comments and Texts before reading the whole source into memory.
		/// </summary>
		public void Load(TextReader reader)
		{
			this.comments.Reset();
			this.texts.Reset();
			StreamReader streamReader = reader as StreamReader;
			try
			{
				if (streamReader != null)
				{
					// The encoding is kept only for stream readers, so GetEncoding falls back to
					// UTF-8 after LoadText.
					this.encoding = streamReader.CurrentEncoding;
				}
				this.source = reader.ReadToEnd();
			}
			finally
			{
				if (streamReader != null)
				{
					((IDisposable)streamReader).Dispose();
				}
			}
			// Parse runs after the reader has been consumed and disposed, working only on the
			// stored source string.
			this.Parse();
		}

		public void LoadText(string text)
		{
			this.Load(new StringReader(text));
		}

		public void Save(Stream stream)
		{
			this.Save(new StreamWriter(stream, this.GetEncoding()));
		}

		public void Save(Stream stream, Encoding encoding)
		{
			this.Save(new StreamWriter(stream, encoding));
		}

		public void Save(string path)
		{
			this.Save(new StreamWriter(path, false, this.GetEncoding()));
		}

		public void Save(string path, Encoding encoding)
		{
			this.Save(new StreamWriter(path, false, encoding));
		}

		public void Save(StreamWriter writer)
		{
			this.Save((TextWriter)writer);
		}

		public void Save(TextWriter writer)
		{
			writer.Flush();
		}

		/// <summary>
		/// Type 0 is a comment and type 1 is text; any other value throws NotSupportedException.
		/// </summary>
		internal Token CreateToken(int type)
		{
			if (type == 0)
			{
				return new CommentToken(this);
			}
			if (type == 1)
			{
				return new TextToken(this);
			}
			throw new NotSupportedException();
		}

		internal Encoding GetEncoding()
		{
			if (this.encoding != null)
			{
				return this.encoding;
			}
			return Encoding.UTF8;
		}

		/// <summary>
		/// Called after a character is read, so index points one past it; a newline moves to the
		/// next line and resets column to 1.
		/// </summary>
		private void Advance()
		{
			this.index += 1;
			if (this.character == '\n')
			{
				this.line += 1;
				this.column = 1;
			}
			else
			{
				this.column += 1;
			}
		}

		private void Parse()
		{
			this.mode = 0;
			this.index = 0;
			// Parsing always begins with a text token, so a source starting with a marker still
			// yields an empty text token first.
			this.current = this.CreateToken(1);
			while (this.index < this.source.Length)
			{
				this.character = this.source[this.index];
				this.Advance();
				if (this.mode == 0)
				{
					// A marker is matched only if at least two characters follow it: with a source
					// length of 10 and a marker length of 6, index must be at most 3, so the
					// marker starts no later than position 2.
					if (this.index + this.StartMarker.Length >= this.source.Length)
					{
						continue;
					}
					// index has already advanced, so index - 1 is the position of the character
					// just read and the marker is compared from there.
					if (this.source.Substring(this.index - 1, this.StartMarker.Length) != this.StartMarker)
					{
						continue;
					}
					this.mode = 1;
					// The text run ends right before the start marker.
					this.current.length = this.index - 1 - this.current.start;
					this.current = this.CreateToken(0);
					this.BeginToken();
				}
				else if (this.mode == 1)
				{
					if (this.index + this.EndMarker.Length >= this.source.Length)
					{
						continue;
					}
					if (this.source.Substring(this.index - 1, this.EndMarker.Length) != this.EndMarker)
					{
						continue;
					}
					this.mode = 0;
					// The comment span covers the end marker plus the one character after it,
					// which CommentToken.Text later removes along with the markers.
					this.current.length = this.index + this.EndMarker.Length - this.current.start;
					// Skips the end marker and the character after it so they are not scanned
					// again; line is not updated for this jump.
					this.index += this.EndMarker.Length;
					this.column += this.EndMarker.Length;
					this.current = this.CreateToken(1);
					this.BeginToken();
				}
			}
			// Closes whichever token is still open at the end of the source.
			this.current.length = this.index - this.current.start;
		}
	}

	internal class CommentToken : Token
	{
		private string text;

		internal CommentToken(CommentParser parser) : base(parser, 0)
		{
		}

		public string Text
		{
			get
			{
				if (this.text == null)
				{
					// Removes the start marker from the front, and the end marker plus the
					// trailing character that Parse counted into the span from the back, then
					// trims whitespace. The result is cached on first read.
					this.text = this.Value.Substring(this.Parser.StartMarker.Length, this.Value.Length - this.Parser.EndMarker.Length - this.Parser.StartMarker.Length - 1).Trim();
					if (this.text.StartsWith("]}'"))
					{
						// Replaces the first character of a text beginning with "]}'" by the full
						// Prefix.
						this.text = string.Concat(this.Parser.Prefix, this.text.Substring(1, this.text.Length - 1));
					}
				}
				return this.text;
			}
			set
			{
				this.text = value;
			}
		}
	}

	internal abstract class Token
	{
		internal CommentParser Parser;

		private string value;

		internal int start;

		internal int length;

		private int line;

		internal int column;

		internal int type;

		/// <summary>
		/// Adding the token to its parser's lists here means no token exists outside those lists.
		/// </summary>
		internal Token(CommentParser parser, int type)
		{
			this.Parser = parser;
			this.type = type;
			if (type == 0)
			{
				this.Parser.comments.Add(this);
			}
			else if (type == 1)
			{
				this.Parser.texts.Add(this);
			}
			this.Parser.tokens.Add(this);
		}

		public string Value
		{
			get
			{
				// Cut from the parser's source on first read and cached, so later changes to start
				// or length do not change it.
				if (this.value == null)
				{
					this.value = this.Parser.source.Substring(this.start, this.length);
				}
				return this.value;
			}
			internal set
			{
				this.value = value;
			}
		}

		public int TokenType
		{
			get
			{
				return this.type;
			}
		}

		public int Line
		{
			get
			{
				return this.line;
			}
			internal set
			{
				this.line = value;
			}
		}

		public int Column
		{
			get
			{
				return this.column;
			}
		}

		public int Position
		{
			get
			{
				return this.start;
			}
		}
	}

	internal class TokenCollection : IEnumerable
	{
		private CommentParser parser;

		private IList<Token> items = new List<Token>();

		internal TokenCollection(CommentParser parser)
		{
			this.parser = parser;
		}

		public CommentParser Parser
		{
			get
			{
				return this.parser;
			}
		}

		public int Count
		{
			get
			{
				return this.items.Count;
			}
		}

		public Token this[int index]
		{
			get
			{
				return this.items[index];
			}
		}

		IEnumerator IEnumerable.GetEnumerator()
		{
			return this.GetEnumerator();
		}

		/// <summary>
		/// Null tokens throw; duplicates are allowed.
		/// </summary>
		public void Add(Token token)
		{
			if (token == null)
			{
				throw new ArgumentNullException("commentToken");
			}
			this.items.Add(token);
		}

		public Enumerator GetEnumerator()
		{
			return new Enumerator(this.items);
		}

		public void AddFirst(Token token)
		{
			if (token == null)
			{
				throw new ArgumentNullException("commentToken");
			}
			this.items.Insert(0, token);
		}

		public void Remove(Token token)
		{
			if (token == null)
			{
				throw new ArgumentNullException("commentToken");
			}
			// IndexOf compares by reference, so a different token with the same content is not
			// found and throws IndexOutOfRangeException.
			int index = this.IndexOf(token);
			if (index == -1)
			{
				throw new IndexOutOfRangeException();
			}
			this.RemoveAt(index);
		}

		public void Clear()
		{
			this.items.Clear();
		}

		public void RemoveAt(int index)
		{
			this.items.RemoveAt(index);
		}

		internal void Reset()
		{
			this.items.Clear();
		}

		internal int IndexOf(Token token)
		{
			if (token == null)
			{
				throw new ArgumentNullException("type");
			}
			for (int index = 0; index < this.items.Count; index += 1)
			{
				if (this.items[index] == token)
				{
					return index;
				}
			}
			return -1;
		}

		/// <summary>
		/// Reads the live item list from position -1; MoveNext must be called before Current, and a
		/// list changed during enumeration is seen directly.
		/// </summary>
		public class Enumerator : IEnumerator
		{
			private int position;

			private IList<Token> items;

			internal Enumerator(IList<Token> items)
			{
				this.items = items;
				this.position = -1;
			}

			public Token Current
			{
				get
				{
					return this.items[this.position];
				}
			}

			object IEnumerator.Current
			{
				get
				{
					return this.Current;
				}
			}

			public bool MoveNext()
			{
				this.position += 1;
				return this.position < this.items.Count;
			}

			public void Reset()
			{
				this.position = -1;
			}
		}
	}

	internal class TextToken : Token
	{
		internal TextToken(CommentParser parser) : base(parser, 1)
		{
		}

		public string Text
		{
			get
			{
				return this.Value;
			}
			// Writes Value directly, so this text replaces the slice of source the token would
			// otherwise return.
			set
			{
				this.Value = value;
			}
		}
	}
}
