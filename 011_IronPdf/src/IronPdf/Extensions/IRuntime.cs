/*
 * Defines a key made of two strings, a holder of three dictionaries keyed by such pairs, and a
 * report builder. The builder's rkuesp starts a fresh payload, adds one value and runs three
 * collectors into it. It then wraps that payload in an entry, optionally replaces the entry's
 * value with encoded text, and puts the entry in a new envelope, which becomes the payload. waltsg
 * renders the payload to text once and caches it until rkuesp runs again.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
	internal struct seyqeu : IEquatable<seyqeu>
	{
		public readonly string hgsamr;

		public readonly string hgsams;

		/// <summary>
		/// Both strings must be non-null, or the constructor throws ArgumentNullException.
		/// </summary>
		public seyqeu(string first, string second)
		{
			if (first == null)
			{
				throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("إظؠښ؜؈ڞؿؾ٤٭، ", 0xF4D5), seyvvw.vgnykc(777)));
			}
			if (second == null)
			{
				throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("إظؠښ؜؈ڞؿؾ٤٭، ", 0xF197), seyvvw.vgnykc(778)));
			}
			hgsamr = first;
			hgsams = second;
		}

		public bool Equals(seyqeu other)
		{
			return string.Equals(hgsamr, other.hgsamr) && string.Equals(hgsams, other.hgsams);
		}

		public override int GetHashCode()
		{
			// XOR makes the pairs (a, b) and (b, a) hash alike, though Equals still tells them
			// apart.
			return seyqhp.euvsid(hgsamr) ^ seyqhp.euvsid(hgsams);
		}
	}
	internal sealed class seyqev
	{
		private seyqiv context;

		private readonly Dictionary<seyqeu, seyqet> primaryEntries;

		private readonly Dictionary<seyqeu, seyqet> secondaryEntries;

		private readonly Dictionary<seyqeu, seyqet> tertiaryEntries;

		private Exception lastError;

		public seyqiv xsmukw
		{
			get
			{
				return context;
			}
			set
			{
				context = value;
			}
		}

		public Dictionary<seyqeu, seyqet> xsmuky => primaryEntries;

		public Dictionary<seyqeu, seyqet> xsmukz => secondaryEntries;

		public Dictionary<seyqeu, seyqet> xsmula => tertiaryEntries;

		/// <summary>
		/// Write-only: lastError can be set here but is never read.
		/// </summary>
		public Exception xsmukx
		{
			set
			{
				lastError = value;
			}
		}

		public seyqev()
		{
			primaryEntries = new Dictionary<seyqeu, seyqet>();
			secondaryEntries = new Dictionary<seyqeu, seyqet>();
			tertiaryEntries = new Dictionary<seyqeu, seyqet>();
		}
	}
	internal sealed class seyqew : seyqey
	{
		private string cachedText;

		private seyqfj settings;

		private seyqfb encoderSource;

		private seyqfq payload;

		public override string waltsg
		{
			get
			{
				if (cachedText == null)
				{
					cachedText = payload.ToString();
				}
				return cachedText;
			}
		}

		internal seyqfq waltsf => payload;

		public seyqew(seyqfj options)
			: base(seyqsz.gukloc(seyvvz.vgnykm("ءػعؚػؙؖؾٷ؛ٷٰٶٽؠٱٸٯؼؤؽٵٽؽٹٿٰۻٸۻ۸۸۷۸ۻ۶ۿۻۺۼۯۼۻۭۿۼؾ؜؉؆ؙؖ؜ؐ؛ؒؼؚ؅ؚ؎؟؉؆ءػعؚػؙؖؾٷ؛ٷٰٶٽؠٱٸٯؼؤؽٵٽؽٹٿٰۻٸۻ۸۸۷۸ۻ۶ۿۻۺۼۯۼۻۭۿۼؾ؜؉؆ؙؖ؛ؐ؜ؒ؈؇؀؁؋ज़", 0xEBE7), seyvvw.vgnykc(798)))
		{
			if (options == null)
			{
				throw new ArgumentNullException(seyqsz.gukloc(seyvvz.vgnykm("للقَٟٺٺٻׂِׄׄ־ֿׂוֹֻֿ־ְ־ּּ־־ּֿۄ۝۲ۜ۹۪ۿ۝ۚۮٲ۳ؿ", 0xE5D7), seyvvw.vgnykc(799)));
			}
			settings = options;
			// The encoder source exists only when this option is non-empty; otherwise the entry is
			// never encoded.
			if (!string.IsNullOrEmpty(options.ijsywx))
			{
				encoderSource = new seyqfd(options.ijsywx);
			}
		}

		public override void rkuesp()
		{
			payload = new seyqfq();
			// Clears the cache so waltsg renders the new payload rather than text from an earlier
			// run.
			cachedText = null;
			payload.cgwsaf = settings.ijsywz;
			AddDetails();
			RunFirstCollector();
			RunSecondCollector();
			RunThirdCollector();
			seyqfq envelope = CreateEnvelope();
			seyqfo entry = new seyqfo(seyqsz.gukloc(seyvvz.vgnykm("ٲؤؠؤۨڤ٧٩٢أئ٬ؿٮئ٫؀ٰٮأؾءسؤؤس", 0xE079), seyvvw.vgnykc(800)), payload);
			if (encoderSource != null)
			{
				seyqez encoder = encoderSource.bxncop();
				if (encoder != null)
				{
					payload.cgwsaf = false;
					// The entry's value becomes the encoded form of its ToString text, so the
					// payload is carried as a string from here on.
					entry.iusckk = encoder.pucynj(entry.iusckk.ToString());
				}
			}
			envelope.Add(entry);
			// From here waltsf returns the envelope, so anything added to the payload must run
			// before this line.
			payload = envelope;
		}

		private seyqfq CreateEnvelope()
		{
			seyqfq envelope = new seyqfq { cgwsaf = settings.ijsywz };
			envelope.wrecla(seyqsz.gukloc(seyvvz.vgnykm("", 0xF0DD), seyvvw.vgnykc(801)), seyqsz.gukloc(seyvvz.vgnykm("üĸĶăđě䂚ăĔăĎăă㒘㉜㍌么䆐", 0xEE42), seyvvw.vgnykc(802)));
			envelope.wrecla(seyqsz.gukloc(seyvvz.vgnykm("ىهِّْْ٥", 0xF4DD), seyvvw.vgnykc(803)), seyqey.weovtw);
			// Uses txsbkn when it has a value and the current UTC time when it is null.
			envelope.wrecla(seyqsz.gukloc(seyvvz.vgnykm("ˉˏˋˁ˃˓˘˕ˊˏ˔ˑ˖˖ˋˍˁˑˋˆˇ˄ˆ˓ˈˋ˒˅˔˒˅ˈˇˆˉˈˋˉˉ˘˛˚ˆˋ˅˔˖˕˚", 0xEBA4), seyvvw.vgnykc(804)), txsbkn ?? DateTime.UtcNow);
			// True whenever the option is non-empty, even if bxncop returned no encoder and the
			// entry stayed unencoded.
			envelope.wrecla(seyqsz.gukloc(seyvvz.vgnykm("¢£¨ ¨¦§²¯¤¢©", 0xF184), seyvvw.vgnykc(805)), !string.IsNullOrEmpty(settings.ijsywx));
			return envelope;
		}

		private void AddDetails()
		{
			// A failure here is ignored, so the report is still built without this value.
			try
			{
				waltsf.wrecla(seyqsz.gukloc(seyvvz.vgnykm("ùýõûùܖܘܞܘܜܛܜܜ܋ܞܚܓܖܑܙܩ݋݈ݍݎݘݖ݅ݖݙݖܘܓܑܖܟܤܒݎݑܔݐݞݞܕݙݎܗܚܓܐܚܟ", 0xEA2C), seyvvw.vgnykc(806)), txsbkl);
			}
			catch
			{
			}
		}

		/// <summary>
		/// Each collector writes into the current payload with its own setting, and its exceptions
		/// are swallowed so the later collectors still run.
		/// </summary>
		private void RunFirstCollector()
		{
			try
			{
				new seyqel(waltsf, settings.ijsywt).xohgbe();
			}
			catch
			{
			}
		}

		private void RunSecondCollector()
		{
			try
			{
				new seyqej(waltsf, settings.ijsywu).xohgbe();
			}
			catch
			{
			}
		}

		private void RunThirdCollector()
		{
			try
			{
				new seyqen(waltsf, settings.ijsywv).xohgbe();
			}
			catch
			{
			}
		}
	}
}
