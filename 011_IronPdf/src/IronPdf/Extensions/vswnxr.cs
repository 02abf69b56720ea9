/*
 * Reads and writes two nested structures of an authenticated message format, and holds static
 * identifier values used with them. The two parser classes pull elements one at a time from a
 * sequence through yvakhx and keep at most one read-ahead element in nextObject. Because of that,
 * their getters must be called in the order the elements appear: Version, originator info,
 * recipient infos, then the remaining getters in declaration order. AuthEnvelopedData instead
 * takes a whole indexed sequence and fills its fields, recognising optional parts by their tagged
 * type. Its yvakhw rebuilds an encoded sequence from those fields.
 */
using System;
#pragma warning disable 1591

namespace IronPdf.Extensions
{
	/// <summary>
	/// Forward-only reader over a sequence: every getter consumes at most one element, and skipping
	/// or reordering calls shifts which element each later getter sees.
	/// </summary>
	internal sealed class AuthenticatedDataParser
	{
		private vswnks sequence;

		private vswnme version;

		/// <summary>
		/// Holds one element read from the sequence but not yet consumed. Each getter reads a new
		/// element only when this is null, and clears it once it takes the element. An optional
		/// element that does not match is therefore left here for the next getter.
		/// </summary>
		private vswnnc nextObject;

		/// <summary>
		/// Set by GetOriginatorInfo so that GetRecipientInfos knows whether the optional originator
		/// element has already been checked for.
		/// </summary>
		private bool originatorInfoCalled;

		public vswnme Version
		{
			get
			{
				return version;
			}
		}

		public AuthenticatedDataParser(vswnks sequence)
		{
			this.sequence = sequence;
			// Consumes the first element as the version, so every getter starts reading after it.
			version = (vswnme)(object)sequence.yvakhx();
		}

		public vswnyo GetOriginatorInfo()
		{
			originatorInfoCalled = vswqqf.ymnhmm(1) != 0;
			if (nextObject == null)
			{
				nextObject = sequence.yvakhx();
			}
			// The originator element counts as present only when it is a tagged object whose
			// ttlpoo is 0. Otherwise null is returned and the element stays buffered for
			// GetRecipientInfos.
			if (nextObject is vswnkx && ((vswnkx)nextObject).ttlpoo == 0)
			{
				vswnks originatorInfo = (vswnks)((vswnkx)nextObject).iryeca(vswqqf.ymnhmm(37), vswqqf.ymnhmm(0) != 0);
				nextObject = null;
				return vswnyo.qlaggy(originatorInfo.yvakhw());
			}
			return null;
		}

		public vswnku GetRecipientInfos()
		{
			if (!originatorInfoCalled)
			{
				// Makes sure the optional originator element has been consumed or left buffered
				// first, so a caller may go straight from Version to the recipient infos.
				GetOriginatorInfo();
			}
			if (nextObject == null)
			{
				nextObject = sequence.yvakhx();
			}
			vswnku result = (vswnku)(object)nextObject;
			nextObject = null;
			return result;
		}

		public vswnob GetMacAlgorithm()
		{
			if (nextObject == null)
			{
				nextObject = sequence.yvakhx();
			}
			if (nextObject != null)
			{
				vswnks algorithm = (vswnks)nextObject;
				nextObject = null;
				return vswnob.chosvg(algorithm.yvakhw());
			}
			return null;
		}

		public vswnob GetDigestAlgorithm()
		{
			if (nextObject == null)
			{
				nextObject = sequence.yvakhx();
			}
			// The digest algorithm is optional and recognised only as a tagged object. Any other
			// element stays buffered for GetEncapsulatedContentInfo.
			if (nextObject is vswnkx)
			{
				vswnob algorithm = vswnob.chosvf((vswnkw)(object)nextObject.yvakhw(), vswqqf.ymnhmm(0) != 0);
				nextObject = null;
				return algorithm;
			}
			return null;
		}

		public vswnxz GetEncapsulatedContentInfo()
		{
			if (nextObject == null)
			{
				nextObject = sequence.yvakhx();
			}
			if (nextObject != null)
			{
				vswnks contentInfo = (vswnks)nextObject;
				nextObject = null;
				return new vswnxz(contentInfo);
			}
			return null;
		}

		public vswnku GetAuthAttrs()
		{
			if (nextObject == null)
			{
				nextObject = sequence.yvakhx();
			}
			// Only a tagged element is taken as the authenticated attributes. Any other element
			// remains buffered, so GetMac receives it next.
			if (nextObject is vswnkx)
			{
				vswnnc result = nextObject;
				nextObject = null;
				return (vswnku)(object)((vswnkx)result).iryeca(vswqqf.ymnhmm(76), vswqqf.ymnhmm(0) != 0);
			}
			return null;
		}

		public vswnko GetMac()
		{
			if (nextObject == null)
			{
				nextObject = sequence.yvakhx();
			}
			vswnnc mac = nextObject;
			nextObject = null;
			return vswnko.jotmun(mac.yvakhw());
		}

		public vswnku GetUnauthAttrs()
		{
			if (nextObject == null)
			{
				nextObject = sequence.yvakhx();
			}
			if (nextObject != null)
			{
				vswnnc result = nextObject;
				nextObject = null;
				return (vswnku)(object)((vswnkx)result).iryeca(vswqqf.ymnhmm(76), vswqqf.ymnhmm(0) != 0);
			}
			return null;
		}
	}
	/// <summary>
	/// Holds the parts of an auth-enveloped structure. It is built either from explicit parts
	/// through the public constructor or from a parsed sequence through GetInstance.
	/// </summary>
	internal sealed class AuthEnvelopedData : vswnki
	{
		private vswnme version;

		private vswnyo originatorInfo;

		private vswnkt recipientInfos;

		private vswnya authEncryptedContentInfo;

		private vswnkt authAttrs;

		private vswnko mac;

		private vswnkt unauthAttrs;

		public vswnme Version
		{
			get
			{
				return version;
			}
		}

		public vswnyo OriginatorInfo
		{
			get
			{
				return originatorInfo;
			}
		}

		public vswnkt RecipientInfos
		{
			get
			{
				return recipientInfos;
			}
		}

		public vswnya AuthEncryptedContentInfo
		{
			get
			{
				return authEncryptedContentInfo;
			}
		}

		public vswnkt AuthAttrs
		{
			get
			{
				return authAttrs;
			}
		}

		public vswnko Mac
		{
			get
			{
				return mac;
			}
		}

		public vswnkt UnauthAttrs
		{
			get
			{
				return unauthAttrs;
			}
		}

		public AuthEnvelopedData(vswnyo originatorInfo, vswnkt recipientInfos, vswnya authEncryptedContentInfo, vswnkt authAttrs, vswnko mac, vswnkt unauthAttrs)
		{
			// Instances made from parts always get the same fixed version, whatever parts are
			// passed in.
			version = new vswnme(vswqqf.ymnhmm(0));
			this.originatorInfo = originatorInfo;
			this.recipientInfos = recipientInfos;
			this.authEncryptedContentInfo = authEncryptedContentInfo;
			this.authAttrs = authAttrs;
			this.mac = mac;
			this.unauthAttrs = unauthAttrs;
		}

		/// <summary>
		/// Walks the sequence by index, reading version, optional originator, recipient infos,
		/// content info, optional authenticated attributes, mac and optional trailing attributes.
		/// index always points at the next unread element.
		/// </summary>
		private AuthEnvelopedData(vswnkr sequence)
		{
			int index = vswqqf.ymnhmm(0);
			vswnkn current = sequence[index].yvakhw();
			index += vswqqf.ymnhmm(1);
			version = (vswnme)(object)current;
			current = sequence[index].yvakhw();
			index += vswqqf.ymnhmm(1);
			// A tagged element in this position can only be the originator info. Otherwise the
			// same element is used as the recipient infos below.
			if (current is vswnkw)
			{
				originatorInfo = vswnyo.qlaggx((vswnkw)(object)current, vswqqf.ymnhmm(0) != 0);
				current = sequence[index].yvakhw();
				index += vswqqf.ymnhmm(1);
			}
			recipientInfos = vswnkt.qmhrpn(current);
			current = sequence[index].yvakhw();
			index += vswqqf.ymnhmm(1);
			authEncryptedContentInfo = vswnya.tjbppz(current);
			current = sequence[index].yvakhw();
			index += vswqqf.ymnhmm(1);
			// As with the originator, a tagged element here is the authenticated attributes. An
			// untagged one falls through and becomes the mac.
			if (current is vswnkw)
			{
				authAttrs = vswnkt.qmhrpo((vswnkw)(object)current, vswqqf.ymnhmm(0) != 0);
				current = sequence[index].yvakhw();
				index += vswqqf.ymnhmm(1);
			}
			mac = vswnko.jotmun(current);
			// Because index counts the elements consumed so far, the trailing unauthenticated
			// attributes are read only when the sequence holds an element beyond the mac.
			if (sequence.xjsqav > index)
			{
				current = sequence[index].yvakhw();
				index += vswqqf.ymnhmm(1);
				unauthAttrs = vswnkt.qmhrpo((vswnkw)(object)current, vswqqf.ymnhmm(0) != 0);
			}
		}

		/// <summary>
		/// Unwraps the tagged object into a sequence, explicitly or implicitly as requested, then
		/// applies the object overload.
		/// </summary>
		public static AuthEnvelopedData GetInstance(vswnkw taggedObject, bool isExplicit)
		{
			return GetInstance(vswnkr.xupgtx(taggedObject, isExplicit));
		}

		/// <summary>
		/// Null yields null, and an existing instance is returned as is. A sequence is parsed, and
		/// any other input throws ArgumentException whose message ends with a text built from obj.
		/// </summary>
		public static AuthEnvelopedData GetInstance(object obj)
		{
			if (obj == null)
			{
				return null;
			}
			if (obj is AuthEnvelopedData)
			{
				return (AuthEnvelopedData)obj;
			}
			if (obj is vswnkr)
			{
				return new AuthEnvelopedData((vswnkr)obj);
			}
			throw new ArgumentException(vswqqi.ymnhmw("", 62600) + vswlup.nalyaz(obj));
		}

		/// <summary>
		/// Emits the fields in the same order the private constructor reads them. The originator
		/// info, authenticated attributes and unauthenticated attributes are each wrapped in a
		/// vswnmu tagged object with its own tag, and each is added only when its field is not
		/// null. Recipient infos, content info and mac are always added.
		/// </summary>
		public override vswnkn yvakhw()
		{
			vswnki[] array = new vswnki[vswqqf.ymnhmm(1)];
			array[vswqqf.ymnhmm(0)] = version;
			vswnkj vector = new vswnkj(array);
			if (originatorInfo != null)
			{
				vswnki[] array2 = new vswnki[vswqqf.ymnhmm(1)];
				array2[vswqqf.ymnhmm(0)] = new vswnmu(vswqqf.ymnhmm(0) != 0, vswqqf.ymnhmm(0), (vswnki)originatorInfo);
				vector.cfxpda(array2);
			}
			vswnki[] array3 = new vswnki[vswqqf.ymnhmm(6)];
			array3[vswqqf.ymnhmm(0)] = recipientInfos;
			array3[vswqqf.ymnhmm(1)] = authEncryptedContentInfo;
			vector.cfxpda(array3);
			if (authAttrs != null)
			{
				vswnki[] array4 = new vswnki[vswqqf.ymnhmm(1)];
				array4[vswqqf.ymnhmm(0)] = new vswnmu(vswqqf.ymnhmm(0) != 0, vswqqf.ymnhmm(1), (vswnki)authAttrs);
				vector.cfxpda(array4);
			}
			vswnki[] array5 = new vswnki[vswqqf.ymnhmm(1)];
			array5[vswqqf.ymnhmm(0)] = mac;
			vector.cfxpda(array5);
			if (unauthAttrs != null)
			{
				vswnki[] array6 = new vswnki[vswqqf.ymnhmm(1)];
				array6[vswqqf.ymnhmm(0)] = new vswnmu(vswqqf.ymnhmm(0) != 0, vswqqf.ymnhmm(6), (vswnki)unauthAttrs);
				vector.cfxpda(array6);
			}
			return new vswnli(vector);
		}
	}
	/// <summary>
	/// Same one-element read-ahead and call order as AuthenticatedDataParser. After the recipient
	/// infos it reads the auth-encrypted content info, optional tagged authenticated attributes,
	/// the mac and the trailing attributes.
	/// </summary>
	internal sealed class AuthEnvelopedDataParser
	{
		private vswnks sequence;

		private vswnme version;

		private vswnnc nextObject;

		private bool originatorInfoCalled;

		public vswnme Version
		{
			get
			{
				return version;
			}
		}

		public AuthEnvelopedDataParser(vswnks sequence)
		{
			this.sequence = sequence;
			version = (vswnme)(object)sequence.yvakhx();
		}

		public vswnyo GetOriginatorInfo()
		{
			originatorInfoCalled = vswqqf.ymnhmm(1) != 0;
			if (nextObject == null)
			{
				nextObject = sequence.yvakhx();
			}
			// Only a tagged object with ttlpoo 0 is taken as the originator; anything else is kept
			// for GetRecipientInfos.
			if (nextObject is vswnkx && ((vswnkx)nextObject).ttlpoo == 0)
			{
				vswnks originatorInfo = (vswnks)((vswnkx)nextObject).iryeca(vswqqf.ymnhmm(37), vswqqf.ymnhmm(0) != 0);
				nextObject = null;
				return vswnyo.qlaggy(originatorInfo.yvakhw());
			}
			return null;
		}

		public vswnku GetRecipientInfos()
		{
			if (!originatorInfoCalled)
			{
				GetOriginatorInfo();
			}
			if (nextObject == null)
			{
				nextObject = sequence.yvakhx();
			}
			vswnku result = (vswnku)(object)nextObject;
			nextObject = null;
			return result;
		}

		public vswnyb GetAuthEncryptedContentInfo()
		{
			if (nextObject == null)
			{
				nextObject = sequence.yvakhx();
			}
			if (nextObject != null)
			{
				vswnks contentInfo = (vswnks)nextObject;
				nextObject = null;
				return new vswnyb(contentInfo);
			}
			return null;
		}

		public vswnku GetAuthAttrs()
		{
			if (nextObject == null)
			{
				nextObject = sequence.yvakhx();
			}
			// An untagged element is left buffered so that GetMac reads it as the mac.
			if (nextObject is vswnkx)
			{
				vswnnc result = nextObject;
				nextObject = null;
				return (vswnku)(object)((vswnkx)result).iryeca(vswqqf.ymnhmm(76), vswqqf.ymnhmm(0) != 0);
			}
			return null;
		}

		public vswnko GetMac()
		{
			if (nextObject == null)
			{
				nextObject = sequence.yvakhx();
			}
			vswnnc mac = nextObject;
			nextObject = null;
			return vswnko.jotmun(mac.yvakhw());
		}

		public vswnku GetUnauthAttrs()
		{
			if (nextObject == null)
			{
				nextObject = sequence.yvakhx();
			}
			if (nextObject != null)
			{
				vswnnc result = nextObject;
				nextObject = null;
				return (vswnku)(object)((vswnkx)result).iryeca(vswqqf.ymnhmm(76), vswqqf.ymnhmm(0) != 0);
			}
			return null;
		}
	}
	/// <summary>
	/// Static holder of attribute identifiers. Its protected constructor allows only subclassing,
	/// not direct instances.
	/// </summary>
	internal abstract class CmsAttributeIdentifiers
	{
		public static readonly vswnmh ContentType;

		public static readonly vswnmh MessageDigest;

		public static readonly vswnmh SigningTime;

		public static readonly vswnmh CounterSignature;

		public static readonly vswnmh ContentHint;

		protected CmsAttributeIdentifiers()
		{
		}
	}
	internal abstract class CmsObjectIdentifiers
	{
		public static readonly vswnmh Data;

		public static readonly vswnmh SignedData;

		public static readonly vswnmh EnvelopedData;

		public static readonly vswnmh SignedAndEnvelopedData;

		public static readonly vswnmh DigestedData;

		public static readonly vswnmh EncryptedData;

		public static readonly vswnmh AuthenticatedData;

		public static readonly vswnmh CompressedData;

		public static readonly vswnmh AuthEnvelopedData;

		public static readonly vswnmh TimestampedData;

		public static readonly vswnmh RevocationInfo;

		public static readonly vswnmh OcspResponseRevocationInfo;

		public static readonly vswnmh ScvpRevocationInfo;

		protected CmsObjectIdentifiers()
		{
		}

		/// <summary>
		/// Most identifiers are taken from vswnsr. RevocationInfo is built from a string and must
		/// be assigned before the two identifiers derived from it through qhxusf.
		/// </summary>
		static CmsObjectIdentifiers()
		{
			Data = vswnsr.muwguw;
			SignedData = vswnsr.muwgux;
			EnvelopedData = vswnsr.muwguy;
			SignedAndEnvelopedData = vswnsr.muwguz;
			DigestedData = vswnsr.muwgva;
			EncryptedData = vswnsr.muwgvb;
			AuthenticatedData = vswnsr.muwgwk;
			CompressedData = vswnsr.muwgwm;
			AuthEnvelopedData = vswnsr.muwgwn;
			TimestampedData = vswnsr.muwgwo;
			RevocationInfo = new vswnmh(vswqqi.ymnhmw("", 60081));
			OcspResponseRevocationInfo = RevocationInfo.qhxusf(vswqqi.ymnhmw("", 57593));
			ScvpRevocationInfo = RevocationInfo.qhxusf(vswqqi.ymnhmw("", 58022));
		}
	}
}
