/*
 * Builds and holds one Google.Protobuf file descriptor that ties a set of Dalranor message classes
 * to their wire schema. A static constructor joins fixed Base64 pieces, decodes them into
 * serialized descriptor bytes, and passes those bytes to the protobuf reflection API. Along with
 * the bytes it passes the descriptors this schema imports and a table of CLR types, parsers and
 * property names. The result is stored in a private static field and read through Descriptor, so
 * the decoding and building run once, on first use of the class.
 */
using pbr = global::Google.Protobuf.Reflection;

namespace Dalranor;

/// <summary>
/// Has no instance state: the only state is the descriptor that type initialization builds, and all
/// callers share it.
/// </summary>
internal static class PdfiumSignatureReflection {

	#region Static variables
	/// <summary>
	/// Only the static constructor writes this field, and it writes it once, so afterwards every
	/// read returns the same descriptor object.
	/// </summary>
	private static pbr::FileDescriptor descriptor;

	/// <summary>
	/// C# runs the static constructor before this getter is first used, so a caller never sees the
	/// field unassigned. If that constructor throws, every later access throws
	/// TypeInitializationException instead.
	/// </summary>
	public static pbr::FileDescriptor Descriptor {
		get { return descriptor; }
	}

	#endregion

	#region Constructors
	/// <summary>
	/// The steps run in a fixed order: decode the bytes, then build the descriptor from them.
	/// Reading the Timestamp and Basic descriptors as arguments runs those classes' own
	/// initialization first, so their descriptors exist before this one is built from them.
	/// </summary>
	static PdfiumSignatureReflection() {
		// The Base64 pieces are joined in the order written before decoding, so reordering,
		// dropping or editing any piece changes the bytes. Bad Base64 makes FromBase64String throw
		// FormatException, and a well-formed but wrong schema makes the descriptor build fail.
		// Either failure leaves the whole class unusable.
		byte[] descriptorData = global::System.Convert.FromBase64String(
			string.Concat(
			  "Ch5wZGZpdW1fc2lnbmF0dXJlX2Nsb3VkLnByb3RvGh9nb29nbGUvcHJvdG9i",
			  "dWYvdGltZXN0YW1wLnByb3RvGgtiYXNpYy5wcm90byL8AgoZUGRmaXVtU2ln",
			  "blJlcXVlc3RTdHJlYW1QEhIKCnJlcXVlc3RfaWQYASABKAkSbwoMdW5pcXVl",
			  "X25hbWVzGAIgAygLMlkuUGRmaXVtU2lnbl9TaWduUmVxdWVzdFN0cmVhbS5f",
			  "VW5pcXVlTmFtZXNFbnRyeURvTm90VXNlRGlyZWN0bHkSXwoEaW5mbxgDIAMo",
			  "CzJRLlBkZml1bVNpZ25fU2lnblJlcXVlc3RTdHJlYW0uX0luZm9FbnRyeURv",
			  "Tm90VXNlRGlyZWN0bHkaLgoQVW5pcXVlTmFtZXNFbnRyeRILCgNrZXkYASAB",
			  "KAkSCwoDdmFsGAIgASgJOgI4ARrZAQoJSW5mb1AaEAoIUmVhc29uURgBIAEo",
			  "CRIRCglTaWduZXJOYW1lGAIgASgJEg8KB1N0b3JhZ2UYAyABKAkSHgoWTXVs",
			  "dGlzaWduYXR1cmVGb3JJbnZpc2libBgEIAEoCBIVCg1UZXh0Rm9yRWFjaFNp",
			  "ZxgFIAEoCRIVCg1JbWFnZUZvckVhY2hTaWcYBiABKAkSEwoLUmVuZGVyaW5n",
			  "TW9kGAcgASgJEhAKCENvbnRhY3RRGAggASgJEg4KBkxvY2F0aW9uGAkgASgJ",
			  "Ii4KBURlYnVnUA8KCUVuZ2luZU1vZGUQAhINCglGbGF0dGVuQmcQBBINCglT",
			  "aWduRmllbGQQAiJxChhHZXREYXRhVG9TaWduUmVxdWVzdFN0cmVhbVASEgoK",
			  "cmVxdWVzdF9pZBgBIAEoCRIDCgFYGAIgASgFEgMKAVkYAyABKAUSDQoFV2lk",
			  "dGgYBCABKAUSDgoGSGVpZ2h0GAUgASgFSgQIABABSgQIARACSgQIAhADIlcK",
			  "E1BkZml1bVNpZ25SZXN1bHRQEhMKC3N1Y2Nlc3NmdWxsZXkYASABKAgSDgoG",
			  "cmVzdWx0GAIgASgJEhIKCnJlc3VsdF9ieXRlGAMgASgMIoIBChRHZXREYXRh",
			  "VG9TaWduUmVzdWx0UBISCgpyZXF1ZXN0X2lkGAEgASgJEhMKC3N1Y2Nlc3Nm",
			  "dWxsZXkYAiABKAgSDgoGcmVzdWx0GAMgASgJEhIKCnJlc3VsdF9ieXRlGAQg",
			  "ASgMEh0KB3Jlc3BvbnNlGAUgASgLMgwuUGRmaW1TdHJpbmcihwIKEURhdGFU",
			  "b1NpZ25SZXN1bHRQEgsKA2RhdGEYASABKAwSVAoMcGFyYW1ldGVyc19kaWMY",
			  "AiADKAsyPi5EYXRhVG9TaWduUmVzdWx0UC5JbmZvRW50cnlEb05vdFVzZURp",
			  "cmVjdGx5Gk8KElBhcmFtZXRlcnNEaWNFbnRyeRILCgNrZXkYASABKAkSKwoF",
			  "dmFsdWUYAiABKAsyHC5EYXRhVG9TaWduUmVzdWx0UC5EZWJ1Z1AaEAoIUmVh",
			  "c29uURgBIAEoCRIRCglTaWduZXJOYW1lGAIgASgJEg8KB1N0b3JhZ2UYAyEo",
			  "CRIeChZNdWx0aXNpZ25hdHVyZUZvckludmlzaWIYBCEoCBIVCg1UZXh0Rm9y",
			  "RWFjaFNpZxgFISgJEhUKDUltYWdlRm9yRWFjaFNpZxgGISgJEhMKC1JlbmRl",
			  "cmluZ01vZBgHISgJEhAKCENvbnRhY3RRGAghKAkSDgoGTG9jYXRpb24YCSEo",
			  "CSIuCgVEZWJ1Z1APCglFbmdpbmVNb2RlEAISDQoJRmxhdHRlbkJnEAQSDQoJ",
			  "U2lnbkZpZWxkEAIiPQorUGRmaXVtUmVtb3ZlU2lnbmF0dXJlc1JlcXVlc3RT",
			  "dHJlYW1QEg4KBmRvY3VtZW50GAEgASgMIogBChxQZGZpdW1TaWduYXR1cmVQ",
			  "ZXJtaXNzaW9uc1ASCwoDYWRkGAEgASgIEg4KBmZpbGxpbhgCIAEoCBIlChVk",
			  "b2N1bWVudF9hc3NlbWJseV9tb2RlGAMgASgOMgYuTG9uZ1AiCQoHTG9uZ1Ag",
			  "oIEB"));
	// The dependency array must match the imports declared inside the encoded bytes, or building
	// throws. At file level the table passes null for enums and extensions, followed by one entry
	// per top-level message in the same order as the schema, because the library pairs them by
	// position. Each entry gives the CLR type, its static Parser, its property names in field
	// order, its oneof names (null when there are none), and any nested message entries, such as
	// InfoP under PdfiumSignRequestStreamP. Any change to a message or field in the schema must be
	// made here in step.
	descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
		new pbr::FileDescriptor[] { global::Google.Protobuf.WellKnownTypes.TimestampReflection.Descriptor, global::Dalranor.BasicReflection.Descriptor, },
		new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumSignRequestStreamP), global::Dalranor.PdfiumSignRequestStreamP.Parser, new[]{ "RequestId", "UniqueNames", "Info" }, new[]{ "UniqueNames", "Info" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumSignRequestStreamP.Types.InfoP), global::Dalranor.PdfiumSignRequestStreamP.Types.InfoP.Parser, new[]{ "Reason", "SignerName", "Storage", "MultisignatureForInvisib", "TextForEachSig", "ImageForEachSig", "RenderingMod", "ContactQ", "Location" }, new[]{ "Reason", "SignerName", "Storage", "MultisignatureForInvisib", "TextForEachSig", "ImageForEachSig", "RenderingMod", "ContactQ", "Location" }, null, null, null)}),
		 new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.GetDataToSignRequestStreamP), global::Dalranor.GetDataToSignRequestStreamP.Parser, new[]{ "RequestId", "X", "Y", "Width", "Height" }, new[]{ "RequestId", "X", "Y", "Width", "Height" }, null, null, null),
		 new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumSignResultP), global::Dalranor.PdfiumSignResultP.Parser, new[]{ "Successfullerey", "Result", "ResultByte" }, new[]{ "Result" }, null, null, null),
		 new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.GetDataToSignResultP), global::Dalranor.GetDataToSignResultP.Parser, new[]{ "RequestId", "Successfullerey", "Result", "ResultByte", "Response" }, new[]{ "RequestId" }, null, null, null),
		 new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.DataToSignResultP), global::Dalranor.DataToSignResultP.Parser, new[]{ "Data", "ParametersDic", "Reason", "SignerName", "Storage", "MultisignatureForInvisib", "TextForEachSig", "ImageForEachSig", "RenderingMod", "ContactQ", "Location" }, null, null, null, null),
		 new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumRemoveSignaturesRequestP), global::Dalranor.PdfiumRemoveSignaturesRequestP.Parser, new[]{ "Document" }, null, null, null, null),
		 new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumSignaturePermissionsP), global::Dalranor.PdfiumSignaturePermissionsP.Parser, new[]{ "Add", "Fillin", "DocumentAssemblyMode" }, null, null, null, null),
		 new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumGetVerifiedSignatureRequestStreamP), global::Dalranor.PdfiumGetVerifiedSignatureRequestStreamP.Parser, new[]{ "RequestId", "Document", "Signatureindex" }, new[]{ "RequestId", "Document", "Signatureindex" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumGetVerifiedSignatureRequestStreamP.Types.InfoP), global::Dalranor.PdfiumGetVerifiedSignatureRequestStreamP.Types.InfoP.Parser, new[]{ "BinaryCertificate" }, null, null, null, null)}),
		 new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumGetVerifySignatureResultP), global::Dalranor.PdfiumGetVerifySignatureResultP.Parser, new[]{ "FaultMessage", "Successfullerey", "Result", "ResultByte" }, new[]{ "Result" }, null, null, null),
		 new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumGetSignatureCountResultP), global::Dalranor.PdfiumGetSignatureCountResultP.Parser, new[]{ "Successfullerey", "Result", "ResultByte", "Response" }, new[]{ "Response" }, null, null, null),
		 new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumGetSignatureCountRequestP), global::Dalranor.PdfiumGetSignatureCountRequestP.Parser, new[]{ "Document" }, null, null, null, null),
		 new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumVerifiedSignatureCollectionP), global::Dalranor.PdfiumVerifiedSignatureCollectionP.Parser, new[]{ "FaultMessage" }, null, null, null, null),
		 new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumVerifiedSignatureP), global::Dalranor.PdfiumVerifiedSignatureP.Parser, new[]{ "BinaryCertificate", "SignatoryIssuerDN", "SignatoryName", "Reason", "IsValid" }, null, null, null, null),
		 new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumAddSignatureImageRequestStreamP), global::Dalranor.PdfiumAddSignatureImageRequestStreamP.Parser, new[]{ "RequestId", "Document", "Signatureimageconfigurations" }, new[]{ "RequestId", "Document", "Signatureimageconfigurations" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumAddSignatureImageRequestStreamP.Types.InfoP), global::Dalranor.PdfiumAddSignatureImageRequestStreamP.Types.InfoP.Parser, new[]{ "Value", "PageIndex", "Width", "Height", "Left", "Top" }, null, null, null, null)}),
		 new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumGetSignatureByteRangeRequestP), global::Dalranor.PdfiumGetSignatureByteRangeRequestP.Parser, new[]{ "Document", "SignatureIndex" }, null, null, null, null)
		}));
	}
	#endregion

}
