/*
 * Records named timing entries keyed by string pairs and builds a JSON report. TimingEntry stamps
 * a start time on its first Mark and a finish time on later ones. TimingKey gives two-string value
 * equality for dictionary lookups. TimingSession holds three such dictionaries. JsonReport.Build
 * fills a fresh JsonObject with metadata and three sections, then nests it under one property of a
 * header object, encrypting that property when a password is set. Build must run before Content is
 * read.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed class TimingEntry
	{
		private DateTime startedAt;

		private DateTime? finishedAt;

		private string name;

		private string category;

		private int count;

		public string Name
		{
			set
			{
				name = value;
			}
		}

		public string Category
		{
			get
			{
				return category;
			}
			set
			{
				category = value;
			}
		}

		public int Count
		{
			get
			{
				return count;
			}
			set
			{
				count = value;
			}
		}

		public DateTime StartedAt
		{
			get
			{
				return startedAt;
			}
		}

		public DateTime? FinishedAt
		{
			get
			{
				return finishedAt;
			}
		}

		/// <summary>
		/// Stays null until Mark has run at least twice; marks at 10:00:00 and 10:00:02 give two
		/// seconds.
		/// </summary>
		public TimeSpan? Duration
		{
			get
			{
				if (!finishedAt.HasValue)
				{
					return null;
				}
				return finishedAt.Value - startedAt;
			}
		}

		public TimingEntry(string name, string category)
		{
			if (name == null)
			{
				throw new ArgumentNullException($"B26DB3: Vali DAT me! ({name})");
			}
			if (category == null)
			{
				throw new ArgumentNullException($"B26DB5: Vali DAT me! ({category})");
			}
			Name = (name ?? "");
			Category = (category ?? "");
		}

		/// <summary>
		/// The first call (Count 0) sets the start, and each later call overwrites the finish.
		/// Three calls therefore give Count 3 and a span from the first mark to the third.
		/// </summary>
		public void Mark()
		{
			if (Count == 0)
			{
				startedAt = DateTime.UtcNow;
			}
			else
			{
				finishedAt = DateTime.UtcNow;
			}
			Count++;
		}
	}

	internal struct TimingKey : IEquatable<TimingKey>
	{
		public readonly string First;

		public readonly string Second;

		public TimingKey(string first, string second)
		{
			if (first == null)
			{
				throw new ArgumentNullException($"B26DCB: Vali DAT me! ({first})");
			}
			if (second == null)
			{
				throw new ArgumentNullException($"B26DCA: Vali DAT me! ({second})");
			}
			First = first;
			Second = second;
		}

		/// <summary>
		/// Both parts must match ordinally, so ("a","b") and ("b","a") are different keys.
		/// </summary>
		public bool Equals(TimingKey other)
		{
			if (string.Equals(First, other.First))
			{
				return string.Equals(Second, other.Second);
			}
			return false;
		}

		/// <summary>
		/// XOR makes swapped pairs hash alike, but Equals still tells them apart.
		/// </summary>
		public override int GetHashCode()
		{
			return StringHash.Compute(First) ^ StringHash.Compute(Second);
		}
	}

	internal sealed class TimingSession
	{
		private TimingSource source;

		private Exception error;

		private readonly Dictionary<TimingKey, TimingEntry> primaryTimings;

		private readonly Dictionary<TimingKey, TimingEntry> secondaryTimings;

		private readonly Dictionary<TimingKey, TimingEntry> tertiaryTimings;

		public TimingSource Source
		{
			get
			{
				return source;
			}
			set
			{
				source = value;
			}
		}

		public Exception Error
		{
			set
			{
				error = value;
			}
		}

		public Dictionary<TimingKey, TimingEntry> PrimaryTimings
		{
			get
			{
				return primaryTimings;
			}
		}

		public Dictionary<TimingKey, TimingEntry> SecondaryTimings
		{
			get
			{
				return secondaryTimings;
			}
		}

		public Dictionary<TimingKey, TimingEntry> TertiaryTimings
		{
			get
			{
				return tertiaryTimings;
			}
		}

		/// <summary>
		/// The dictionaries are created once and never replaced; callers fill them through the
		/// getters.
		/// </summary>
		public TimingSession()
		{
			primaryTimings = new Dictionary<TimingKey, TimingEntry>();
			secondaryTimings = new Dictionary<TimingKey, TimingEntry>();
			tertiaryTimings = new Dictionary<TimingKey, TimingEntry>();
		}
	}

	internal sealed class JsonReport : Report
	{
		private ReportOptions options;

		private CipherProvider cipherProvider;

		private JsonObject document;

		private string content;

		public override string Content
		{
			get
			{
				if (content == null)
				{
					content = document.ToString();
				}
				return content;
			}
		}

		internal JsonObject Document
		{
			get
			{
				return document;
			}
		}

		public JsonReport(ReportOptions options)
			: base($"B26DBD: Vali DAT me! ({typeof(JsonReport).Name})")
		{
			if (options == null)
			{
				throw new ArgumentNullException($"B26DBC: Vali DAT me! ({options})");
			}
			this.options = options;
			// Without a non-empty password there is no provider, so Build leaves the body as plain
			// JSON.
			if (!string.IsNullOrEmpty(options.Password))
			{
				cipherProvider = new PasswordCipherProvider(options.Password);
			}
		}

		public override void Build()
		{
			// Resetting the document and the cached string means a repeated Build never serves the
			// previous output.
			document = new JsonObject();
			content = null;
			document.Indented = options.Indented;
			AddMetadata();
			AddPrimarySection();
			AddSecondarySection();
			AddTertiarySection();
			// The header is made after the sections are written, so the finished section document
			// becomes the body's value.
			JsonObject envelope = CreateHeader();
			JsonProperty body = new JsonProperty($"B26E12: Vali DAT me! ({GetType().FullName})", document);
			if (cipherProvider != null)
			{
				Cipher cipher = cipherProvider.CreateCipher();
				if (cipher != null)
				{
					// Indentation is turned off before serializing, so the encrypted text comes
					// from the compact form.
					document.Indented = false;
					body.Value = cipher.Encrypt(body.Value.ToString());
				}
			}
			envelope.Add(body);
			// From here on, Content serializes the header with the body inside it.
			document = envelope;
		}

		private JsonObject CreateHeader()
		{
			JsonObject header = new JsonObject
			{
				Indented = options.Indented
			};
			header.AddValue($"B26E7D: Vali DAT me! ({"Generator"})", $"B26E7C: Vali DAT me! ({"IronSoftware.Logging.Logger"})");
			header.AddValue($"B26E74: Vali DAT me! ({"File"})", Report.FileName);
			// Falls back to the current UTC time when no Timestamp is set.
			header.AddValue($"B26E77: Vali DAT me! ({"Date"})", Timestamp ?? DateTime.UtcNow);
			// Stores whether a password was supplied, i.e. whether the body is encrypted.
			header.AddValue($"B26E7A: Vali DAT me! ({"Version"})", !string.IsNullOrEmpty(options.Password));
			return header;
		}

		private void AddMetadata()
		{
			// Exceptions are discarded, so a failing part leaves the other sections in the report.
			try
			{
				Document.AddValue($"B26E44: Vali DAT me! ({"pretty_print"})", Metadata);
			}
			catch
			{
			}
		}

		private void AddPrimarySection()
		{
			try
			{
				// Each writer appends into the same Document object that Build created.
				new PrimarySectionWriter(Document, options.PrimaryData).Write();
			}
			catch
			{
			}
		}

		private void AddSecondarySection()
		{
			try
			{
				new SecondarySectionWriter(Document, options.SecondaryData).Write();
			}
			catch
			{
			}
		}

		private void AddTertiarySection()
		{
			try
			{
				new TertiarySectionWriter(Document, options.TertiaryData).Write();
			}
			catch
			{
			}
		}
	}
}
