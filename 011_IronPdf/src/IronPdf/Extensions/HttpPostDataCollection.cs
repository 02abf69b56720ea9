#pragma warning restore 1591

using System;
using System.IO;
using System.Text;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	/// <summary>Represents a list of named data items which can be imported, exported, signed and verified.</summary>
	internal sealed class HttpPostDataCollection : IHttpPostDataCollection, IHttpPostDataList, IHttpPostDataStreamable, IHttpPostDataSignable
	{
		private List<HttpPostData> HttpPostDataCollectionList;
		private HttpPostDataCryptography HttpPostDataCollectionCryptography;
		private HttpPostEncoding HttpPostDataCollectionEncoding;
		private byte[] HttpPostDataCollectionKey;
		private byte[] HttpPostDataCollectionChecksum;
		private byte[] HttpPostDataCollectionContent;
		public HttpPostEncoding DataEncoding
		{
			get {
				return HttpPostDataCollectionEncoding;
			}
			set {
				HttpPostDataCollectionEncoding = value;
			}
		}
		public event EventHandler<HttpPostDataCryptographyDecodingEventArgs> CryptographyDecodingRequired;
		public event EventHandler<HttpPostDataCryptographyEncodingEventArgs> CryptographyEncodingRequired;

		/// <summary>Instantiates this List empty.</summary>
		public HttpPostDataCollection()
		{
			// No cryptography is set, so Sign and Verify throw until one is assigned or comes from
			// Import.
			Initialize(null);
		}
		/// <summary>Instantiates this list empty, using the supplied checksum cryptography.</summary>
		public HttpPostDataCollection(HttpPostDataCryptography checksumCookieData)
		{
			if (checksumCookieData == null)
			{
				throw new ArgumentNullException("checksumCookie");
			}
			Initialize(checksumCookieData);
		}
		/// <summary>Initializes this list with a new default key and the supplied checksum cryptography.</summary>
		private void Initialize(HttpPostDataCryptography cryptography)
		{
			HttpPostDataCollectionList = new List<HttpPostData>();
			HttpPostDataCollectionCryptography = cryptography;
			HttpPostDataCollectionEncoding = HttpPostEncoding.QuotedPrintableBase64;
			// Every instance starts with a fresh random key of the default size, so two new lists
			// do not share a key.
			HttpPostDataCollectionKey = HttpPostDataKeyGenerator.GenerateKey(HttpPostDataDefaults.KeySize);
		}
		/// <summary>Returns this list encoded in the specified format.</summary>
		public string ToString(string format)
		{
			return Format(format);
		}
		/// <summary>Raises the CryptographyDecodingRequired event.</summary>
		private void OnCryptographyDecodingRequired(HttpPostDataCryptographyDecodingEventArgs e)
		{
			// The delegate is copied to a local first, so a handler removed between the null check
			// and the call cannot cause a null invocation.
			EventHandler<HttpPostDataCryptographyDecodingEventArgs> a = CryptographyDecodingRequired;
			if (a != null)
			{
				a(this, e);
			}
		}
		/// <summary>Raises the CryptographyDecodingRequired event.</summary>
		internal void RaiseCryptographyDecodingRequired(HttpPostDataCryptographyDecodingEventArgs e)
		{
			OnCryptographyDecodingRequired(e);
		}
		/// <summary>Raises the CryptographyEncodingRequired event.</summary>
		private void OnCryptographyEncodingRequired(HttpPostDataCryptographyEncodingEventArgs e)
		{
			EventHandler<HttpPostDataCryptographyEncodingEventArgs> a = CryptographyEncodingRequired;
			if (a != null)
			{
				a(this, e);
			}
		}
		/// <summary>Raises the CryptographyEncodingRequired event.</summary>
		internal void RaiseCryptographyEncodingRequired(HttpPostDataCryptographyEncodingEventArgs e)
		{
			OnCryptographyEncodingRequired(e);
		}
		/// <summary>Returns this list encoded in the specified format.</summary>
		public string Format(string format)
		{
			if (format == null)
			{
				throw new ArgumentNullException("format");
			}
			// An empty format falls back to ToString, which chooses by DataEncoding.
			if (format == string.Empty)
			{
				return this.ToString();
			}
			HttpPostDataCryptographyBase main = null;
			// The format name is matched without regard to case, so "XML" and "Object" are
			// accepted too.
			switch (format.ToLowerInvariant())
			{
				case "xml":
					main = new HttpPostXmlCryptography();
					break;
				case "object":
					main = new HttpPostBinaryCryptography();
					break;
				default:
					throw new ArgumentException("Invalid format.");
			}
			byte[] data = GetOutput();
			return main.Encode(data);
		}
		/// <summary>Returns this collection as a long string.</summary>
		public override string ToString()
		{
			byte[] data = GetOutput();
			// Every encoding except xml64 is written with the xml cryptography, and only xml64
			// uses the binary one.
			if (HttpPostDataCollectionEncoding != HttpPostEncoding.xml64)
			{
				HttpPostDataCryptographyBase main = new HttpPostXmlCryptography();
				return main.Encode(data);
			}
			else
			{
				HttpPostDataCryptographyBase main = new HttpPostBinaryCryptography();
				return main.Encode(data);
			}
		}
		/// <summary>Gets or sets the cryptography used to compute and verify the checksum of this list.</summary>
		public HttpPostDataCryptography Cryptography
		{
			get {
				return HttpPostDataCollectionCryptography;
			}
			set {
				HttpPostDataCollectionCryptography = value;
			}
		}
		/// <summary>Returns an enumerator of this http post data collection.</summary>
		public IEnumerable<HttpPostData> GetItems()
		{
			return HttpPostDataCollectionList;
		}
		/// <summary>Imports a stream of post data into this list.</summary>
		public void Import(Stream stream)
		{
			if (stream == null)
			{
				throw new ArgumentNullException("stream");
			}
			// Disposing the reader also closes the stream the caller passed in.
			using (StreamReader reader = new StreamReader(stream))
			{
				Import(reader);
			}
		}
		/// <summary>Imports a readable stream of post data into this list.</summary>
		public void Import(TextReader textReader)
		{
			if (textReader == null)
			{
				throw new ArgumentNullException("textReader");
			}
			string str = textReader.ReadToEnd();
			HttpPostDataParser hpec = new HttpPostDataParser(new CollectionResolver(this));
			hpec.Parse(str);
			// The parsed items replace the current list and are not merged with it.
			HttpPostDataCollectionList = new
			                             List<HttpPostData>(hpec.Items);
			hpec.KeyLength = HttpPostDataCollectionKey.Length;
			// A cryptography that is already set is kept, and the one found in the parsed text is
			// used only when none was set before.
			if (HttpPostDataCollectionCryptography == null)
			{
				HttpPostDataCollectionCryptography = hpec.Cryptography;
			}
			// The content and checksum are taken as parsed rather than rebuilt, so Verify right
			// after Import checks the checksum against the bytes that were read.
			HttpPostDataCollectionContent = hpec.Content;
			HttpPostDataCollectionChecksum = hpec.Checksum;
		}
		/// <summary>Imports a string of post data into this list.</summary>
		public void Import(string text)
		{
			HttpPostDataParser hpec = new HttpPostDataParser(new CollectionResolver(this));
			hpec.Parse(text);
			HttpPostDataCollectionList = new List<HttpPostData>(hpec.Items);
			hpec.KeyLength = HttpPostDataCollectionKey.Length;
			if (HttpPostDataCollectionCryptography == null)
			{
				HttpPostDataCollectionCryptography = hpec.Cryptography;
			}
			HttpPostDataCollectionContent = hpec.Content;
			HttpPostDataCollectionChecksum = hpec.Checksum;
		}
		/// <summary>Exports this list via stream.</summary>
		public void Export(Stream stream)
		{
			if (stream == null)
			{
				throw new ArgumentNullException("stream");
			}
			// The writer is flushed but not disposed, so the caller's stream stays open after
			// Export.
			StreamWriter streamWriter = new StreamWriter(stream, Encoding.UTF8);
			Export(streamWriter);
			streamWriter.Flush();
		}
		/// <summary>Exports this list to a writable text writer.</summary>
		public void Export(TextWriter textWriter)
		{
			if (textWriter == null)
			{
				throw new ArgumentNullException("textWriter");
			}
			textWriter.Write(ToString());
		}
		/// <summary>Replaces the key with a new random key of the specified size.</summary>
		public void GenerateKey(int size)
		{
			// A size of zero is accepted and gives an empty key.
			if (size < 0)
			{
				throw new ArgumentOutOfRangeException("size");
			}
			HttpPostDataCollectionKey = HttpPostDataKeyGenerator.GenerateKey(size);
		}
		/// <summary>Changes the key.</summary>
		public void SetKey(byte[] newKey)
		{
			if (newKey == null)
			{
				throw new ArgumentNullException("newKey");
			}
			HttpPostDataCollectionKey = newKey;
		}
		/// <summary>Adds the post data, or replaces the item with the same name, then clears the checksum.</summary>
		public void Add(HttpPostData postData)
		{
			if (postData == null)
			{
				throw new ArgumentNullException("postData");
			}
			int index = IndexOf(postData);
			if (index != -1)
			{
				// An item with the same name takes the place of the old one, so names stay unique
				// and the order is kept.
				HttpPostDataCollectionList[index] = postData;
			}
			else
			{
				HttpPostDataCollectionList.Add(postData);
			}
			// Any change drops both the content and the checksum, so a signature never stands for
			// an older list.
			ResetChecksum();
		}
		/// <summary>Removes the post data, if it's found, then clears the checksum.</summary>
		public bool Remove(HttpPostData postData)
		{
			if (postData == null)
			{
				throw new ArgumentNullException("key");
			}
			int index = IndexOf(postData);
			if (index == -1)
			{
				return false;
			}
			HttpPostDataCollectionList.RemoveAt(index);
			ResetChecksum();
			return true;
		}
		/// <summary>Computes the checksum of this list's content with the cryptography.</summary>
		public void Sign()
		{
			HttpPostDataCryptography fallback = GetCryptography();
			byte[] data = GetContent();
			// Any failure in the provider is rethrown as InvalidOperationException, with the
			// original as its inner exception.
			try
			{
				HttpPostDataCollectionChecksum = fallback.ComputeChecksum(data);
			}
			catch (Exception ex)
			{
				throw new InvalidOperationException("Unable to complete the checksum operation.", ex);
			}
		}
		/// <summary>Verifies the integrity of this data list.</summary>
		public bool Verify()
		{
			HttpPostDataCryptography fallback = GetCryptography();
			byte[] data = GetContent();
			// Provider exceptions are not wrapped here. After Add or Remove the stored checksum is
			// null until Sign runs again.
			return fallback.VerifyChecksum(data, HttpPostDataCollectionChecksum);
		}
		/// <summary>Checks this instance's validity to perform cryptography.</summary>
		private HttpPostDataCryptography GetCryptography()
		{
			if (HttpPostDataCollectionCryptography == null)
			{
				throw new InvalidOperationException("You must specify a checksum.");
			}
			return HttpPostDataCollectionCryptography;
		}
		/// <summary>Clears the cached content and the checksum.</summary>
		private void ResetChecksum()
		{
			HttpPostDataCollectionContent = null;
			HttpPostDataCollectionChecksum = null;
		}
		/// <summary>Returns the index of the intended post data within the list of post data.</summary>
		private int IndexOf(HttpPostData postData)
		{
			if (postData == null)
			{
				return -1;
			}
			// A match is first looked for by the list's own equality, and only then by Name. An
			// item whose Name is null can only be matched the first way.
			int index = HttpPostDataCollectionList.IndexOf(postData);
			if (index == -1)
			{
				index = 0;
				// The loop condition stops at once when the name is null, so such an item never
				// matches another item that also has a null name.
				for (string strComp = postData.Name;
				     (strComp != null) && (index < HttpPostDataCollectionList.Count); index++)
				{
					if (HttpPostDataCollectionList[index].Name == postData.Name)
					{
						return index;
					}
				}
				return -1;
			}
			return index;
		}
		/// <summary>Returns the content of this list, serializing it only when not yet cached.</summary>
		private byte[] GetContent()
		{
			// The content is cached until Add or Remove clears it through ResetChecksum, so
			// repeated Sign and Verify calls serialize the list only once.
			if (HttpPostDataCollectionContent == null)
			{
				HttpPostDataSerializer serializer = new HttpPostDataSerializer()
				{
					Key = HttpPostDataCollectionKey,
					Cryptography = Cryptography
				};
				serializer.Write(HttpPostDataCollectionList);
				HttpPostDataCollectionContent = serializer.Content;
			}
			return HttpPostDataCollectionContent;
		}
		/// <summary>Returns the serialized output of this list, including its checksum.</summary>
		private byte[] GetOutput()
		{
			HttpPostDataSerializer serializer = new HttpPostDataSerializer()
			{
				Key = HttpPostDataCollectionKey,
				Checksum = HttpPostDataCollectionChecksum,
				Cryptography = Cryptography
			};
			serializer.Write(HttpPostDataCollectionList);
			// Every encode replaces the cached content. A later Sign or Verify then works on what
			// was last written, not on an older serialization.
			HttpPostDataCollectionContent = serializer.Content;
			return serializer.Output;
		}
		#region Nested Types
		private sealed class CollectionResolver : HttpPostDataCryptographyConfiguration,
		                                           HttpPostDataEventHandlers, HttpPostDataCryptographyEvents, HttpPostDataCriticalEvents,
		                                           HttpPostDataInformativeEvents
		{
			private HttpPostDataCollection owner;
			/// <summary>Instantiates this object.</summary>
			public CollectionResolver(HttpPostDataCollection httpPostDataCollection)
			{
				if (httpPostDataCollection == null)
				{
					throw new ArgumentNullException("httpPostDataCollection");
				}
				owner = httpPostDataCollection;
			}
			/// <summary>Returns the logger for the specified name.</summary>
			public HttpPostDataEventLogger Resolve(string name, string value)
			{
				// The value is not used, and resolution goes by name only.
				return Resolve(name);
			}
			/// <summary>Asks the owning collection for the logger with the specified name.</summary>
			public override HttpPostDataEventLogger ResolveLogger(string name)
			{
				// The decoding event is raised to get a logger. If no handler sets one, the result
				// is whatever the args hold by default.
				HttpPostDataCryptographyDecodingEventArgs e = new HttpPostDataCryptographyDecodingEventArgs(name);
				owner.RaiseCryptographyDecodingRequired(e);
				return e.Logger;
			}
			/// <summary>Asks the owning collection for the cryptography with the specified name.</summary>
			public override HttpPostDataCryptography ResolveCryptography(string name)
			{
				// The encoding event is raised to get a cryptography by name. With no handler
				// attached, the args' default is returned.
				HttpPostDataCryptographyEncodingEventArgs e = new HttpPostDataCryptographyEncodingEventArgs(name);
				owner.RaiseCryptographyEncodingRequired(e);
				return e.Cryptography;
			}
		}
		#endregion
	}
}
