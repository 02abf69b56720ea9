/*
 * Holds two persisted record types, TelemetryRecord and TrialStatusCache, both built on the
 * generic base yoxohy<T>, plus the helpers they use. Each record's ykelgz joins its own fields
 * into one string and hashes it through ChecksumHelper. Its qvnequ compares that result with the
 * stored qvneqp. Constructors that set fields compute qvneqp last, after every field the hash
 * reads. ChecksumHelper folds text into a ulong and renders it as short text, using Base32Encoding
 * or a numeric format. AssemblyIdentity derives identifier strings for the device, the machine and
 * the first calling assembly outside an exclusion list, hashing that assembly's fingerprint with
 * Md5Hash. LicenseMessages builds display text from fields of a yoxnwt license.
 */
using Obmeren.Pdf.Extensions;

namespace Obmeren.Pdf.Extensions
{
	/// <summary>
	/// A list of telemetry events tied to a machine id and product version. Its hash input covers
	/// every event and the base fields qvneql, qvneqm, qvneqn and qvneqo. Changing any of them
	/// after qvneqp is set makes qvnequ return false, as long as qvneqp is actually compared.
	/// </summary>
	[yoxohz("Telemetry")]
	[yoxoia(false)]
	internal class TelemetryRecord : yoxohy<TelemetryRecord>
	{
		/// <summary>
		/// Backing list for TelemetryEvents. It may be null; ykelgz then skips the event part of
		/// its input.
		/// </summary>
		private System.Collections.Generic.List<yoxohv> telemetryEvents;

		private string machineId;

		private string productVersion;
		[Newtonsoft.Json.myg("TelemetryEvents")]
		public System.Collections.Generic.List<yoxohv> TelemetryEvents
		{
			get
			{
				return telemetryEvents;
			}
			set
			{
				telemetryEvents = value;
			}
		}

		[Newtonsoft.Json.myg("MachineId")]
		public string MachineId
		{
			get
			{
				return machineId;
			}
			set
			{
				machineId = value;
			}
		}

		[Newtonsoft.Json.myg("ProductVersion")]
		public string ProductVersion
		{
			get
			{
				return productVersion;
			}
			set
			{
				productVersion = value;
			}
		}

		/// <summary>
		/// The stored qvneqp is compared with a fresh ykelgz() only when the list holds more events
		/// than yoxokp.ivmygz(1) and qvneqp is non-null. Every other case returns the fixed result
		/// of yoxokp.ivmygz(1) != 0 without comparing.
		/// </summary>
		[Newtonsoft.Json.myb]
		public override bool qvnequ
		{
			get
			{
				System.Collections.Generic.List<yoxohv> events = TelemetryEvents;
				if (events != null && events.Count > yoxokp.ivmygz(1) && qvneqp != null)
				{
					return qvneqp == ykelgz();
				}
				return yoxokp.ivmygz(1) != 0;
			}
		}

		/// <summary>
		/// Reads and writes the fileName field, which the field initializer fills with
		/// CreateFileName for each new instance.
		/// </summary>
		[Newtonsoft.Json.myb]
		public override string qvneqw
		{
			get
			{
				return fileName;
			}
			set
			{
				fileName = value;
			}
		}

		/// <summary>
		/// Combines the current local time with a slice of a new GUID's text, so names made in the
		/// same instant still differ by that slice.
		/// </summary>
		private static string CreateFileName()
		{
			System.DateTime now = System.DateTime.Now;
			// Substring throws if the slice bounds exceed the length of the GUID text in the
			// chosen format.
			string suffix = System.Guid.NewGuid().ToString(yoxoko.ivmygw(170984)).Substring(yoxokp.ivmygz(1), yoxokp.ivmygz(77));
			return string.Format(yoxoko.ivmygw(170986), now, suffix);
		}

		/// <summary>
		/// Appends the events and then the record fields in a fixed order and hashes the joined
		/// string with ChecksumHelper.ComputeCode. The append order is part of the result, so
		/// reordering these lines changes the code for every existing record and breaks their
		/// stored qvneqp.
		/// </summary>
		public override string ykelgz()
		{
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			if (TelemetryEvents != null)
			{
				foreach (yoxohv telemetryEvent in TelemetryEvents)
				{
					builder.Append(telemetryEvent.pdfqwc);
					builder.Append(telemetryEvent.pdfqwd);
					// Ticks gives an exact numeric form of the timestamp instead of
					// culture-formatted text.
					builder.Append(telemetryEvent.pdfqwf.Ticks);
					// An event whose property map is null contributes only its first three values.
					if (telemetryEvent.pdfqwe == null)
					{
						continue;
					}
					// Sorting by key makes the result independent of the dictionary's enumeration
					// order. A null value appends nothing, so a null value and an empty-string
					// value produce the same input.
					foreach (System.Collections.Generic.KeyValuePair<string, object> property in System.Linq.Enumerable.OrderBy(telemetryEvent.pdfqwe, (System.Collections.Generic.KeyValuePair<string, object> x) => x.Key))
					{
						builder.Append(property.Key);
						builder.Append(property.Value?.ToString());
					}
				}
			}
			builder.Append(MachineId);
			builder.Append(ProductVersion);
			builder.Append(qvneql);
			builder.Append(qvneqm);
			// Boxed and appended through the value's ToString.
			builder.Append((object)qvneqn);
			builder.Append((object)qvneqo);
			return ChecksumHelper.ComputeCode(builder.ToString());
		}

		/// <summary>
		/// Field initializers run before either constructor body, so every instance gets its own
		/// name unless the qvneqw setter replaces it.
		/// </summary>
		private string fileName = CreateFileName();

		/// <summary>
		/// Leaves every field except fileName at its default and computes no qvneqp.
		/// </summary>
		public TelemetryRecord()
		{
		}

		/// <summary>
		/// The events list is stored by reference, so later changes the caller makes to that list
		/// change what ykelgz hashes.
		/// </summary>
		public TelemetryRecord(System.Collections.Generic.List<yoxohv> events, string machineId, string productVersion)
		{
			TelemetryEvents = events;
			MachineId = machineId;
			ProductVersion = productVersion;
			qvneqm = yoxoko.ivmygw(170950);
			// Sets qvneqn from the current UTC time shifted by yoxokp.ivmyhc(33) days. This is
			// assigned before qvneqp so that it is part of the hash.
			qvneqn = System.DateTime.UtcNow.AddDays(yoxokp.ivmyhc(33));
			qvneqp = ykelgz();
		}

		/// <summary>
		/// Records are read through the base ybojmv before pruning, so this call still returns
		/// records from files that the prune then deletes.
		/// </summary>
		public static System.Collections.Generic.List<TelemetryRecord> LoadAll()
		{
			System.Collections.Generic.List<TelemetryRecord> records = yoxohy<TelemetryRecord>.ybojmv();
			DeleteExpiredFiles();
			return records;
		}

		/// <summary>
		/// Every failure is swallowed. A missing directory returns early, and a file that cannot be
		/// inspected or deleted is skipped. An error while listing the directory ends the sweep
		/// without reporting.
		/// </summary>
		private static void DeleteExpiredFiles()
		{
			try
			{
				string path = yoxogv.bshteu(yoxoko.ivmygw(170972));
				if (!System.IO.Directory.Exists(path))
				{
					return;
				}
				// Only files whose names end with the given suffix are considered. The list is
				// built in full before any deletion starts.
				System.Collections.Generic.List<string> files = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(System.IO.Directory.GetFiles(path), (string f) => f.EndsWith(yoxoko.ivmygw(170920))));
				foreach (string file in files)
				{
					try
					{
						System.IO.FileInfo fileInfo = new System.IO.FileInfo(file);
						// A file is deleted when its UTC creation time is earlier than now shifted
						// by yoxokp.ivmyhc(34) days.
						if (fileInfo.CreationTimeUtc < System.DateTime.UtcNow.AddDays(yoxokp.ivmyhc(34)))
						{
							System.IO.File.Delete(file);
						}
					}
					catch
					{
					}
				}
			}
			catch
			{
			}
		}
	}

	/// <summary>
	/// Caches a trial expiration date and a status kept in qvneqm, keyed through qvneqw by
	/// MachineId (an empty string when MachineId is null).
	/// </summary>
	[yoxohz("TrialStatusCache")]
	[yoxoia(true)]
	internal class TrialStatusCache : yoxohy<TrialStatusCache>
	{
		private string machineId;

		/// <summary>
		/// When this is null, qvnequ skips the comparison.
		/// </summary>
		private System.DateTime? trialExpirationDate;

		[Newtonsoft.Json.myg("MachineId")]
		public string MachineId
		{
			get
			{
				return machineId;
			}
			set
			{
				machineId = value;
			}
		}

		[Newtonsoft.Json.myg("TrialExpirationDate")]
		public System.DateTime? TrialExpirationDate
		{
			get
			{
				return trialExpirationDate;
			}
			set
			{
				trialExpirationDate = value;
			}
		}

		public override string qvneqw => MachineId ?? "";

		public TrialStatusCache()
		{
		}

		/// <summary>
		/// Copies only MachineId from source and takes status and expiry from the arguments, then
		/// computes qvneqp after both are set. A null source throws on the first line.
		/// </summary>
		public TrialStatusCache(TrialStatusCache source, string status, System.DateTime expirationDate)
		{
			MachineId = source.MachineId;
			qvneqm = status;
			TrialExpirationDate = expirationDate;
			qvneqp = ykelgz();
		}

		/// <summary>
		/// Compares qvneqp with ykelgz() only when status, expiration date and qvneqp are all
		/// present. A record lacking any of them returns yoxokp.ivmygz(1) != 0 instead.
		/// </summary>
		[Newtonsoft.Json.myb]
		public override bool qvnequ
		{
			get
			{
				if (!string.IsNullOrEmpty(qvneqm))
				{
					if (TrialExpirationDate.HasValue && !string.IsNullOrEmpty(qvneqp))
					{
						return qvneqp == ykelgz();
					}
				}
				return yoxokp.ivmygz(1) != 0;
			}
		}

		/// <summary>
		/// string.Format without a provider formats the nullable date in the current culture, so
		/// the hashed text depends on the culture in effect.
		/// </summary>
		public override string ykelgz()
		{
			return ChecksumHelper.ComputeCode(string.Format(yoxoko.ivmygw(170890), qvneqm, MachineId, TrialExpirationDate, qvneqo));
		}
	}

	/// <summary>
	/// Converts between bytes and text at bitsPerChar bits per character. Encode and Decode share
	/// the alphabet, the mask and the reverse lookup table that the static constructor fills.
	/// </summary>
	internal static class Base32Encoding
	{
		/// <summary>
		/// Thrown by Decode for a character outside the alphabet. The internal constructor limits
		/// creation to this assembly.
		/// </summary>
		public class DecodingException : System.Exception
		{
			internal DecodingException(string message)
				: base(message)
			{
			}
		}

		/// <summary>
		/// A character's position in this array is the value it encodes.
		/// </summary>
		private static readonly char[] alphabet;

		/// <summary>
		/// alphabet.Length minus yoxokp.ivmygz(0). It is ANDed with symbol values in both Encode
		/// and Decode.
		/// </summary>
		private static readonly int mask;

		private static readonly int bitsPerChar;

		/// <summary>
		/// Reverse map from character to its index. If a character repeats in the alphabet, the
		/// indexer overwrites the entry, so the last index wins.
		/// </summary>
		private static readonly System.Collections.Generic.Dictionary<char, int> charValues;

		/// <summary>
		/// Runs once before first use. Deriving bitsPerChar from the alphabet's length keeps the
		/// two consistent.
		/// </summary>
		static Base32Encoding()
		{
			charValues = new System.Collections.Generic.Dictionary<char, int>();
			alphabet = yoxoko.ivmygw(170856).ToCharArray();
			mask = alphabet.Length - yoxokp.ivmygz(0);
			bitsPerChar = GetBitCount(alphabet.Length);
			for (int i = yoxokp.ivmygz(1); i < alphabet.Length; i += yoxokp.ivmygz(0))
			{
				charValues[alphabet[i]] = i;
			}
		}

		/// <summary>
		/// Repeatedly shifts value left by shrinking amounts. Whenever the shifted value is still
		/// nonzero, it keeps that shift and subtracts its size from a running count. A final
		/// adjustment uses the high bits of what remains. A zero input returns a fixed result
		/// instead.
		/// </summary>
		private static int GetBitCount(int value)
		{
			if (value == 0)
			{
				return yoxokp.ivmygz(64);
			}
			int shifted;
			int bits = yoxokp.ivmygz(19);
			shifted = value << yoxokp.ivmygz(73);
			if (shifted != 0)
			{
				bits -= yoxokp.ivmygz(73);
				value = shifted;
			}
			shifted = value << yoxokp.ivmygz(77);
			if (shifted != 0)
			{
				bits -= yoxokp.ivmygz(77);
				value = shifted;
			}
			shifted = value << yoxokp.ivmygz(17);
			if (shifted != 0)
			{
				bits -= yoxokp.ivmygz(17);
				value = shifted;
			}
			shifted = value << yoxokp.ivmygz(4);
			if (shifted != 0)
			{
				bits -= yoxokp.ivmygz(4);
				value = shifted;
			}
			return bits - (int)((uint)(value << yoxokp.ivmygz(0)) >> yoxokp.ivmygz(19));
		}

		/// <summary>
		/// Normalizes the input by trimming it, removing one substring, removing regex matches and
		/// upper-casing. Each character's value is then pushed into an int buffer, and a byte is
		/// emitted whenever enough bits have collected. Bits left over after the last character are
		/// dropped.
		/// </summary>
		public static byte[] Decode(string text)
		{
			text = text.Trim().Replace(yoxoko.ivmygw(170827), "");
			text = System.Text.RegularExpressions.Regex.Replace(text, yoxoko.ivmygw(170784), "");
			// ToUpper without arguments uses the current culture.
			text = text.ToUpper();
			// Input that is empty after cleanup returns a fresh array of length yoxokp.ivmygz(1)
			// instead of throwing.
			if (text.Length == 0)
			{
				return new byte[yoxokp.ivmygz(1)];
			}
			int length = text.Length;
			// Integer division means trailing partial bits never get a byte of their own.
			int byteCount = length * bitsPerChar / yoxokp.ivmygz(77);
			byte[] result = new byte[byteCount];
			int buffer = yoxokp.ivmygz(1);
			int outputIndex = yoxokp.ivmygz(1);
			int bitsInBuffer = yoxokp.ivmygz(1);
			char[] chars = text.ToCharArray();
			for (int i = yoxokp.ivmygz(1); i < chars.Length; i += yoxokp.ivmygz(0))
			{
				char c = chars[i];
				// Any unknown character aborts the whole decode, so no partially filled array is
				// returned.
				if (!charValues.ContainsKey(c))
				{
					throw new DecodingException(yoxoko.ivmygw(170790) + c.ToString());
				}
				// Older bits move toward the top of the int. The byte cast below keeps only the
				// low part that is current.
				buffer = buffer << (bitsPerChar & yoxokp.ivmygz(19));
				buffer |= charValues[c] & mask;
				bitsInBuffer += bitsPerChar;
				if (bitsInBuffer >= yoxokp.ivmygz(77))
				{
					int index = outputIndex;
					outputIndex = index + yoxokp.ivmygz(0);
					result[index] = (byte)(buffer >> ((bitsInBuffer - yoxokp.ivmygz(77)) & yoxokp.ivmygz(19)));
					bitsInBuffer -= yoxokp.ivmygz(77);
				}
			}
			return result;
		}

		/// <summary>
		/// Emits one alphabet character per bitsPerChar bits. It reads another input byte into the
		/// buffer whenever fewer than bitsPerChar bits are pending. Once input runs out, the last
		/// partial group is filled with zero bits by shifting left.
		/// </summary>
		public static string Encode(byte[] data, bool pad = false)
		{
			// Returning here keeps empty input from reaching the data[...] read below.
			if (data.Length == 0)
			{
				return "";
			}
			// Inputs of yoxokp.ivmygz(1342) bytes or more are rejected with
			// ArgumentOutOfRangeException.
			if (data.Length >= yoxokp.ivmygz(1342))
			{
				throw new System.ArgumentOutOfRangeException(yoxoko.ivmygw(170776));
			}
			// This only sets the builder's initial capacity, and the builder grows if it is too
			// small.
			int capacity = ((data.Length * yoxokp.ivmygz(77)) + bitsPerChar - yoxokp.ivmygz(0)) / bitsPerChar;
			System.Text.StringBuilder builder = new System.Text.StringBuilder(capacity);
			int buffer = data[yoxokp.ivmygz(1)];
			int inputIndex = yoxokp.ivmygz(0);
			int bitsLeft = yoxokp.ivmygz(77);
			// Continues while bits remain in the buffer or bytes remain unread.
			while (bitsLeft > yoxokp.ivmygz(1) || inputIndex < data.Length)
			{
				int symbol;
				if (bitsLeft < bitsPerChar)
				{
					if (inputIndex < data.Length)
					{
						buffer = buffer << yoxokp.ivmygz(77);
						int index = inputIndex;
						inputIndex = index + yoxokp.ivmygz(0);
						buffer = (buffer | (data[index] & yoxokp.ivmygz(330)));
						bitsLeft += yoxokp.ivmygz(77);
					}
					else
					{
						int missingBits = bitsPerChar - bitsLeft;
						buffer = buffer << (missingBits & yoxokp.ivmygz(19));
						bitsLeft += missingBits;
					}
				}
				symbol = ((mask & (buffer >> ((bitsLeft - bitsPerChar) & yoxokp.ivmygz(19)))));
				bitsLeft -= bitsPerChar;
				builder.Append(alphabet[symbol]);
			}
			// Pads the length up to a multiple of yoxokp.ivmygz(77). When the remainder
			// computation gives a whole block, yoxokp.ivmygz(1) fill characters are used instead.
			if (pad)
			{
				int padding = yoxokp.ivmygz(77) - builder.Length % yoxokp.ivmygz(77);
				if (padding > yoxokp.ivmygz(1))
				{
					builder.Append(new string((char)yoxokp.ivmygz(146), (padding == yoxokp.ivmygz(77)) ? yoxokp.ivmygz(1) : padding));
				}
			}
			return builder.ToString();
		}
	}

	/// <summary>
	/// Produces identifier strings. The calling assembly is found once by walking the stack and
	/// cached in a static field, using a check, a lock on syncRoot and a second check.
	/// </summary>
	internal static class AssemblyIdentity
	{
		/// <summary>
		/// Stays null until a search succeeds. If the search finds nothing, later calls search
		/// again.
		/// </summary>
		private static System.Reflection.Assembly callingAssembly = null;

		private static readonly object syncRoot = new object();

		/// <summary>
		/// Chains machine name, OS version and user name into one device id. Any exception yields
		/// an empty string, so callers must expect "".
		/// </summary>
		public static string GetDeviceId()
		{
			try
			{
				return DeviceId.fco.AddUserName(DeviceId.fco.AddOsVersion(DeviceId.fco.AddMachineName(new DeviceId.fcn()))).ToString();
			}
			catch
			{
			}
			return "";
		}

		/// <summary>
		/// The result is whatever yoxoht's ToString returns, and no exceptions are caught here.
		/// </summary>
		public static string GetMachineKey()
		{
			yoxoht machineInfo = new yoxoht();
			return machineInfo.ToString();
		}

		/// <summary>
		/// The unlocked first check lets calls after caching skip the lock.
		/// </summary>
		public static string GetCallingAssemblyId()
		{
			if (callingAssembly != (System.Reflection.Assembly)null)
			{
				return ToGuidString(GetAssemblyFingerprint(callingAssembly));
			}
			object lockObject = syncRoot;
			bool lockTaken = yoxokp.ivmygz(1) != 0;
			try
			{
				System.Threading.Monitor.Enter(lockObject, ref lockTaken);
				// Checking again inside the lock stops two threads that both saw null from each
				// searching and overwriting the field.
				if (callingAssembly == (System.Reflection.Assembly)null)
				{
					callingAssembly = FindCallingAssembly();
				}
			}
			finally
			{
				if (lockTaken)
				{
					System.Threading.Monitor.Exit(lockObject);
				}
			}
			// Returns "" when no frame on the stack belongs to an assembly that passes
			// FindCallingAssembly's filters.
			if (callingAssembly != (System.Reflection.Assembly)null)
			{
				return ToGuidString(GetAssemblyFingerprint(callingAssembly));
			}
			return "";
		}

		/// <summary>
		/// Calls GetCallingAssemblyId only for its caching side effect and discards the result. The
		/// search walks the current stack, so the first call decides which assembly is cached.
		/// </summary>
		public static void EnsureCallingAssembly()
		{
			if (callingAssembly == (System.Reflection.Assembly)null)
			{
				GetCallingAssemblyId();
			}
		}

		/// <summary>
		/// Builds a fingerprint from the assembly name, then the public key token as BitConverter
		/// hex text with one substring removed, then the GuidAttribute value. Each appended part is
		/// preceded by the same separator. An unsigned assembly without a GuidAttribute yields only
		/// its name.
		/// </summary>
		private static string GetAssemblyFingerprint(System.Reflection.Assembly assembly)
		{
			System.Reflection.AssemblyName assemblyName = assembly.GetName();
			System.Text.StringBuilder builder = new System.Text.StringBuilder();
			builder.Append(assemblyName.Name);
			byte[] publicKeyToken = assemblyName.GetPublicKeyToken();
			if (publicKeyToken != null && publicKeyToken.Length != 0)
			{
				builder.Append(yoxoko.ivmygw(171230));
				builder.Append(System.BitConverter.ToString(publicKeyToken).Replace(yoxoko.ivmygw(171176), ""));
			}
			System.Runtime.InteropServices.GuidAttribute guidAttribute = (System.Runtime.InteropServices.GuidAttribute)System.Reflection.CustomAttributeExtensions.GetCustomAttribute(assembly, typeof(System.Runtime.InteropServices.GuidAttribute));
			if (guidAttribute != null)
			{
				builder.Append(yoxoko.ivmygw(171230));
				builder.Append(guidAttribute.Value);
			}
			return builder.ToString();
		}

		/// <summary>
		/// Hashes the UTF-8 fingerprint with Md5Hash and builds a Guid from the digest. The Guid
		/// constructor throws unless it receives exactly 16 bytes.
		/// </summary>
		private static string ToGuidString(string fingerprint)
		{
			Md5Hash hasher = new Md5Hash();
			byte[] hash = hasher.ComputeHash(System.Text.Encoding.UTF8.GetBytes(fingerprint));
			System.Guid guid = new System.Guid(hash);
			// A marker is appended when the fingerprint contains a certain substring.
			return string.Format(yoxoko.ivmygw(171155), guid, fingerprint.Contains(yoxoko.ivmygw(171108)) ? yoxoko.ivmygw(171113) : "");
		}

		/// <summary>
		/// Walks stack frames outward and returns the first assembly that is not the one containing
		/// yoxogt and whose name and full name match none of the excluded names or prefixes. Frames
		/// with no declaring type are skipped.
		/// </summary>
		private static System.Reflection.Assembly FindCallingAssembly()
		{
			System.Diagnostics.StackTrace stackTrace = new System.Diagnostics.StackTrace();
			for (int i = yoxokp.ivmygz(1); i < stackTrace.FrameCount; i += yoxokp.ivmygz(0))
			{
				System.Diagnostics.StackFrame frame = stackTrace.GetFrame(i);
				System.Reflection.MethodBase method = frame.GetMethod();
				System.Type declaringType = method.DeclaringType;
				if (declaringType != null)
				{
					System.Reflection.Assembly assembly = declaringType.Assembly;
					string name = assembly.GetName().Name;
					string fullName = assembly.FullName ?? "";
					if (!(assembly == typeof(yoxogt).Assembly) && !fullName.StartsWith(yoxoko.ivmygw(171116)) && !(name == yoxoko.ivmygw(171082)) && !name.StartsWith(yoxoko.ivmygw(171056)) && !name.StartsWith(yoxoko.ivmygw(171024)) && !name.StartsWith(yoxoko.ivmygw(171509)) && !name.StartsWith(yoxoko.ivmygw(171424)) && !name.StartsWith(yoxoko.ivmygw(171435)) && !name.StartsWith(yoxoko.ivmygw(171396)) && !name.StartsWith(yoxoko.ivmygw(171364)) && !name.StartsWith(yoxoko.ivmygw(171338)) && !name.StartsWith(yoxoko.ivmygw(171309)) && !name.StartsWith(yoxoko.ivmygw(171318)))
					{
						return assembly;
					}
				}
			}
			return null;
		}
	}

	/// <summary>
	/// Builds message text by concatenating fixed strings with yoxnwt fields. A null license
	/// throws, while null fields concatenate as empty text.
	/// </summary>
	internal static class LicenseMessages
	{
		public static string FormatLicenseInfo(yoxnwt license)
		{
			return yoxoko.ivmygw(171280) + license.ypnxmb + yoxoko.ivmygw(171772) + AppendSuffix(license.ypnxmd) + yoxoko.ivmygw(171561) + AppendSuffix(license.ypnxme);
		}

		public static string FormatLicenseHeader(yoxnwt license, string details = null)
		{
			// Unlike the plain concatenations elsewhere, ToUpper throws when ypnxmb is null.
			string text = yoxoko.ivmygw(172029) + license.ypnxmb.ToUpper() + yoxoko.ivmygw(168187) + TrimLastCharacter(license.ypnxmk) + yoxoko.ivmygw(167941);
			// The details and their separator are added only when details is non-empty; the same
			// holds in each method below.
			if (!string.IsNullOrEmpty(details))
			{
				text = text + yoxoko.ivmygw(168391) + details;
			}
			return text;
		}

		public static string FormatLicenseNotice(yoxnwt license, string details = null)
		{
			string text = yoxoko.ivmygw(168373) + license.ypnxmb + yoxoko.ivmygw(168203) + AppendSuffix(license.ypnxmd) + yoxoko.ivmygw(168615);
			if (!string.IsNullOrEmpty(details))
			{
				text = text + yoxoko.ivmygw(168542) + details;
			}
			return text;
		}

		public static string FormatShortLicense(yoxnwt license, string details = null)
		{
			string message = license.ypnxmb + yoxoko.ivmygw(168511) + AppendSuffix(license.ypnxmd);
			if (!string.IsNullOrEmpty(details))
			{
				message = message + yoxoko.ivmygw(169104) + details;
			}
			return message;
		}

		public static string FormatUsageMessage(string name, int count, string link, string details = null)
		{
			string text = yoxoko.ivmygw(169109) + name + yoxoko.ivmygw(169039) + string.Format(yoxoko.ivmygw(169468), count) + yoxoko.ivmygw(169433) + link + yoxoko.ivmygw(169321);
			if (!string.IsNullOrEmpty(details))
			{
				text = text + yoxoko.ivmygw(169649) + details;
			}
			return text;
		}

		/// <summary>
		/// Only HasValue is checked, so true and false return the same text.
		/// </summary>
		public static string FormatTrialStatus(bool? status = null)
		{
			if (!status.HasValue)
			{
				return yoxoko.ivmygw(169605);
			}
			return yoxoko.ivmygw(169521);
		}

		public static string FormatLink(string url, string text)
		{
			return yoxoko.ivmygw(169884) + text + yoxoko.ivmygw(166000) + url + yoxoko.ivmygw(165940);
		}

		public static string FormatLimitMessage(int used, int limit)
		{
			return yoxoko.ivmygw(165915) + string.Format(yoxoko.ivmygw(166362), used, limit) + yoxoko.ivmygw(166250);
		}

		/// <summary>
		/// Null or empty input returns string.Empty. Otherwise the value is shortened with
		/// Substring only when it ends with a certain suffix.
		/// </summary>
		private static string TrimLastCharacter(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return string.Empty;
			}
			if (value.EndsWith(yoxoko.ivmygw(167105)))
			{
				value = value.Substring(yoxokp.ivmygz(1), value.Length - yoxokp.ivmygz(0));
			}
			return value;
		}

		/// <summary>
		/// A value that already contains the marker is returned unchanged. Otherwise the value is
		/// made to end with one string, and then the marker is appended.
		/// </summary>
		private static string AppendSuffix(string value)
		{
			if (string.IsNullOrEmpty(value))
			{
				return string.Empty;
			}
			if (!value.Contains(yoxoko.ivmygw(167113)))
			{
				if (!value.EndsWith(yoxoko.ivmygw(167083)))
				{
					value += yoxoko.ivmygw(167083);
				}
				value += yoxoko.ivmygw(167113);
			}
			return value;
		}
	}

	/// <summary>
	/// Each method folds text into a ulong by adding characters and multiplying by a constant from
	/// yoxokp.ivmyha. It then renders the hash as Base32Encoding text of BitConverter bytes (in
	/// machine byte order) or in a numeric format. Fixed text is appended before taking a prefix so
	/// the string is long enough for Substring.
	/// </summary>
	internal static class ChecksumHelper
	{
		/// <summary>
		/// After the loop, the hash is XORed with seeds[yoxokp.ivmygz(0)], so seeds must contain
		/// that index.
		/// </summary>
		public static string ComputeKeyedCode(string text, int[] seeds)
		{
			ulong hash = (ulong)yoxokp.ivmyha(0);
			for (int i = yoxokp.ivmygz(1); i < text.Length; i += yoxokp.ivmygz(0))
			{
				hash += text[i];
				hash *= (ulong)yoxokp.ivmyha(1);
			}
			return (Base32Encoding.Encode(System.BitConverter.GetBytes(hash ^ (ulong)seeds[yoxokp.ivmygz(0)]), yoxokp.ivmygz(1) != 0) + yoxoko.ivmygw(167093)).Substring(yoxokp.ivmygz(1), yoxokp.ivmygz(8));
		}

		/// <summary>
		/// Reads characters from the end of the text backward, so text and its reverse generally
		/// give different codes.
		/// </summary>
		public static string ComputeCode(string text)
		{
			ulong hash = (ulong)yoxokp.ivmyha(2);
			for (int i = yoxokp.ivmygz(1); i < text.Length; i += yoxokp.ivmygz(0))
			{
				hash += text[text.Length - yoxokp.ivmygz(0) - i];
				hash *= (ulong)yoxokp.ivmyha(3);
			}
			return (Base32Encoding.Encode(System.BitConverter.GetBytes(hash), yoxokp.ivmygz(1) != 0) + yoxoko.ivmygw(167040)).Substring(yoxokp.ivmygz(1), yoxokp.ivmygz(8));
		}

		public static string ComputeNumericCode(string text)
		{
			ulong hash = (ulong)yoxokp.ivmyha(4);
			for (int i = yoxokp.ivmygz(1); i < text.Length; i += yoxokp.ivmygz(0))
			{
				hash += text[i];
				hash *= (ulong)yoxokp.ivmyha(5);
			}
			return (hash.ToString(yoxoko.ivmygw(167054)) + yoxoko.ivmygw(167060)).Substring(yoxokp.ivmygz(1), yoxokp.ivmygz(47));
		}

		/// <summary>
		/// The seed is added only to the starting value, so two seeds that differ give different
		/// starting points for the same text.
		/// </summary>
		public static string ComputeSeededNumericCode(string text, int[] seeds)
		{
			ulong hash = (ulong)yoxokp.ivmyha(6) + (ulong)seeds[yoxokp.ivmygz(5)];
			for (int i = yoxokp.ivmygz(1); i < text.Length; i += yoxokp.ivmygz(0))
			{
				hash += text[i];
				hash *= (ulong)yoxokp.ivmyha(7);
			}
			return (hash.ToString(yoxoko.ivmygw(167012)) + yoxoko.ivmygw(167021)).Substring(yoxokp.ivmygz(1), yoxokp.ivmygz(77));
		}

		/// <summary>
		/// The seed is added before every character, so its effect grows with the text's length.
		/// </summary>
		public static string ComputeSaltedCode(string text, int[] seeds)
		{
			ulong hash = (ulong)yoxokp.ivmyha(8);
			for (int i = yoxokp.ivmygz(1); i < text.Length; i += yoxokp.ivmygz(0))
			{
				hash += (ulong)seeds[yoxokp.ivmygz(1)];
				hash += text[i];
				hash *= (ulong)yoxokp.ivmyha(9);
			}
			return (Base32Encoding.Encode(System.BitConverter.GetBytes(hash), yoxokp.ivmygz(1) != 0) + yoxoko.ivmygw(167030)).Substring(yoxokp.ivmygz(1), yoxokp.ivmygz(8));
		}

		/// <summary>
		/// The starting value is the base constant plus one seed minus another, computed in ulong
		/// arithmetic.
		/// </summary>
		public static string ComputeOffsetCode(string text, int[] seeds)
		{
			ulong hash = (ulong)yoxokp.ivmyha(6) + (ulong)seeds[yoxokp.ivmygz(5)] - (ulong)seeds[yoxokp.ivmygz(1)];
			for (int i = yoxokp.ivmygz(1); i < text.Length; i += yoxokp.ivmygz(0))
			{
				hash += text[i];
				hash *= (ulong)yoxokp.ivmyha(10);
			}
			return (Base32Encoding.Encode(System.BitConverter.GetBytes(hash), yoxokp.ivmygz(1) != 0) + yoxoko.ivmygw(167372)).Substring(yoxokp.ivmygz(1), yoxokp.ivmygz(8));
		}

		/// <summary>
		/// Reads from the end like ComputeCode, but moves an extra step whenever the index modulo
		/// seeds[yoxokp.ivmygz(0)] equals yoxokp.ivmygz(1). The hash is cast to int before taking
		/// its absolute value.
		/// </summary>
		public static int ComputeIndex(string text, int[] seeds)
		{
			ulong hash = (ulong)yoxokp.ivmyha(11);
			for (int i = yoxokp.ivmygz(1); i < text.Length; i += yoxokp.ivmygz(0))
			{
				i += ((i % seeds[yoxokp.ivmygz(0)] == yoxokp.ivmygz(1)) ? 1 : 0);
				hash += text[text.Length - yoxokp.ivmygz(0) - i];
				hash *= (ulong)yoxokp.ivmyha(12);
			}
			return System.Math.Abs((int)hash);
		}
	}

	/// <summary>
	/// Computes a digest with MD5's four round functions and its rotate-and-add step. The chaining
	/// state lives in four uint fields, and each processed block is folded into them. The input,
	/// the word buffer and the state are all instance fields, so one instance cannot run two hashes
	/// at once.
	/// </summary>
	internal sealed class Md5Hash
	{
		private readonly uint[] roundConstants;

		private readonly int[] shiftAmounts;

		private uint stateA;

		private uint stateB;

		private uint stateC;

		private uint stateD;

		private readonly uint[] words;

		private byte[] input;

		public byte[] ComputeHash(string text)
		{
			return ComputeHash(System.Text.Encoding.UTF8.GetBytes(text));
		}

		/// <summary>
		/// Stores data for Pad, processes the padded blocks in order, then copies each state word's
		/// BitConverter bytes into the digest in A, B, C, D order.
		/// </summary>
		public byte[] ComputeHash(byte[] data)
		{
			input = data;
			byte[] padded = Pad();
			uint bitCount = (uint)((padded.Length * yoxokp.ivmygz(77)) / yoxokp.ivmygz(64));
			for (uint block = (uint)yoxokp.ivmygz(1); block < bitCount / (uint)yoxokp.ivmygz(73); block += (uint)yoxokp.ivmygz(0))
			{
				LoadBlock(padded, block);
				ProcessBlock();
			}
			byte[] digest = new byte[yoxokp.ivmygz(73)];
			System.Array.Copy(System.BitConverter.GetBytes(stateA), yoxokp.ivmygz(1), digest, yoxokp.ivmygz(1), yoxokp.ivmygz(17));
			System.Array.Copy(System.BitConverter.GetBytes(stateB), yoxokp.ivmygz(1), digest, yoxokp.ivmygz(17), yoxokp.ivmygz(17));
			System.Array.Copy(System.BitConverter.GetBytes(stateC), yoxokp.ivmygz(1), digest, yoxokp.ivmygz(77), yoxokp.ivmygz(17));
			System.Array.Copy(System.BitConverter.GetBytes(stateD), yoxokp.ivmygz(1), digest, yoxokp.ivmygz(27), yoxokp.ivmygz(17));
			return digest;
		}

		/// <summary>
		/// Works on copies of the state. At each step it chooses a mixing function and a word index
		/// by step range, then adds the results back into the four state fields.
		/// </summary>
		private void ProcessBlock()
		{
			uint currentA = stateA;
			uint currentB = stateB;
			uint currentC = stateC;
			uint currentD = stateD;
			uint mixed = (uint)yoxokp.ivmygz(1);
			int wordIndex = yoxokp.ivmygz(1);
			for (int i = yoxokp.ivmygz(1); i < yoxokp.ivmygz(147); i += yoxokp.ivmygz(0))
			{
				if (i >= yoxokp.ivmygz(1) && i <= yoxokp.ivmygz(34))
				{
					mixed = ((currentB & currentC) ^ (~currentB & currentD));
					wordIndex = i;
				}
				else if (i >= yoxokp.ivmygz(73) && i <= yoxokp.ivmygz(19))
				{
					mixed = ((currentB & currentD) ^ (currentC & ~currentD));
					wordIndex = (yoxokp.ivmygz(2) * i + yoxokp.ivmygz(0)) % yoxokp.ivmygz(73);
				}
				else if (i >= yoxokp.ivmygz(64) && i <= yoxokp.ivmygz(39))
				{
					mixed = currentB ^ currentC ^ currentD;
					wordIndex = (yoxokp.ivmygz(5) * i + yoxokp.ivmygz(2)) % yoxokp.ivmygz(73);
				}
				else if (i >= yoxokp.ivmygz(102) && i <= yoxokp.ivmygz(98))
				{
					mixed = currentC ^ (currentB | ~currentD);
					wordIndex = yoxokp.ivmygz(56) * i % yoxokp.ivmygz(73);
				}
				// Rotates the registers: D takes C, C takes B, A takes the old D, and B gains the
				// rotated sum.
				uint previousD = currentD;
				currentD = currentC;
				currentC = currentB;
				uint rotated = currentA + mixed + roundConstants[i] + words[wordIndex];
				// Rotates the sum left by shiftAmounts[i].
				rotated = ((rotated << (shiftAmounts[i] & yoxokp.ivmygz(19))) | (rotated >> (yoxokp.ivmygz(64) - shiftAmounts[i] & yoxokp.ivmygz(19))));
				currentB += rotated;
				currentA = previousD;
			}
			stateA += currentA;
			stateB += currentB;
			stateC += currentC;
			stateD += currentD;
		}

		/// <summary>
		/// Converts the block number into a byte offset and combines each group of four consecutive
		/// bytes into one word with shifts.
		/// </summary>
		private void LoadBlock(byte[] data, uint blockIndex)
		{
			blockIndex = blockIndex << yoxokp.ivmygz(8);
			for (uint offset = (uint)yoxokp.ivmygz(1); offset < (uint)yoxokp.ivmygz(146); offset += (uint)yoxokp.ivmygz(17))
			{
				words[(int)(offset >> yoxokp.ivmygz(4))] = (((uint)data[(int)blockIndex + ((int)offset + yoxokp.ivmygz(5))] << yoxokp.ivmygz(3)) | ((uint)data[(int)blockIndex + ((int)offset + yoxokp.ivmygz(4))] << yoxokp.ivmygz(73)) | ((uint)data[(int)blockIndex + ((int)offset + yoxokp.ivmygz(0))] << yoxokp.ivmygz(77)) | data[(int)(blockIndex + offset)]);
			}
		}

		/// <summary>
		/// Copies the message, sets the marker bits in the byte right after it and fills zeros. The
		/// message length in bits is written into the final bytes. A computed padding length of
		/// zero is replaced with the full amount, so some padding is always added.
		/// </summary>
		private byte[] Pad()
		{
			int paddingBits = yoxokp.ivmygz(503) - input.Length * yoxokp.ivmygz(77) % yoxokp.ivmygz(75);
			uint paddingLength = (uint)((paddingBits + yoxokp.ivmygz(75)) % yoxokp.ivmygz(75));
			if (paddingLength == 0)
			{
				paddingLength = (uint)yoxokp.ivmygz(75);
			}
			uint totalLength = (uint)(input.Length + (long)(paddingLength / (uint)yoxokp.ivmygz(77)) + yoxokp.ivmygz(77));
			ulong bitLength = (ulong)input.Length * (ulong)yoxokp.ivmygz(77);
			byte[] padded = new byte[totalLength];
			for (int i = yoxokp.ivmygz(1); i < input.Length; i += yoxokp.ivmygz(0))
			{
				padded[i] = input[i];
			}
			// Using |= works because the freshly allocated byte is still zero.
			padded[input.Length] |= (byte)yoxokp.ivmygz(179);
			// Writes the bit length one byte at a time, moving toward the end of the array, each
			// byte taken from a different shift of bitLength.
			for (int position = yoxokp.ivmygz(77); position > yoxokp.ivmygz(1); position -= yoxokp.ivmygz(0))
			{
				padded[(long)(ulong)totalLength - position] = (byte)((long)(bitLength >> ((yoxokp.ivmygz(77) - position) * yoxokp.ivmygz(77) & yoxokp.ivmygz(98))) & yoxokp.ivmygz(330));
			}
			return padded;
		}
	}
}
