/*
 * Creates and keeps the protobuf reflection descriptor covering nine text-related messages, such
 * as PdfiumDrawTextRequestP, PdfiumRedactRegionsRequestP, PdfiumRedactRegionsResultP and
 * PdfiumDrawTextObjectP. On first use, the static constructor turns an embedded base64 string into
 * the bytes of a serialized file descriptor. It hands them to FileDescriptor.FromGeneratedCode
 * together with two dependency descriptors and a per-message table of CLR type, parser and
 * property names. The finished descriptor sits in a private static field exposed through
 * Descriptor. Type initialization guarantees it is built before anyone reads it.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Dalranor {

  /// <summary>Holder for reflection information generated from dalranor/PdfiumText.proto</summary>
  internal static class PdfiumTextReflection {

    #region Descriptor
    /// <summary>
    /// Assigned only in the static constructor and not changed afterwards, so all callers see one
    /// shared descriptor object.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>File descriptor for dalranor/PdfiumText.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The first access forces the static constructor to run. The field is therefore populated by
      // the time this returns, unless initialization failed.
      get { return descriptor; }
    }

    #endregion

    #region Static constructor
    /// <summary>
    /// Executes once, before any static member is used. Fetching the two dependency Descriptor
    /// properties below forces BasicReflection and PdfiumPdfDocumentReflection to initialize first,
    /// so their descriptors exist when this file is linked to them.
    /// </summary>
    static PdfiumTextReflection() {
      // string.Concat rebuilds a single base64 text, so the boundaries between literals are
      // irrelevant to the decoded bytes. A decoding error would throw here and then reappear as
      // TypeInitializationException whenever the class is touched again.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiRpcm9ucGRmZW5naW5lcHJvdG8vUGRmaXVtVGV4dC5wcm90bxITaXJvbnBk",
            "ZmVuZ2luZXByb3RvGiZpcm9ucGRmZW5naW5lcHJvdG8vQmFzaWMucHJvdG8a",
            "KGlyb25wZGZlbmdpbmVwcm90by9QZGZpdW1QZGZEb2N1bWVudC5wcm90byIx",
            "ChxQZGZpdW1FeHRyYWN0QWxsVGV4dFJlcXVlc3RQEhEKCXBkZkZpbGVObxgB",
            "IAEoByJwChpQZGZpdW1SZXBsYWNlVGV4dFJlcXVlc3RQEhEKCXBkZkZpbGVO",
            "bxgBIAEoByIOCgxOZXdUeHRFeGFjdEYSHQoVY3Vycl90ZXh0X29iamVjdF9w",
            "ZGZybnMYAiABKAcSGAoIbmV3X3RleHQYAyABKAlCAmgBIq0CChhQZGZpdW1E",
            "cmF3VGV4dFJlcXVlc3RQEhEKCXBkZkZpbGVObxgBIAEoBxIPCgdwYWdlX25v",
            "GAIgASgFEgwKBGZvbnQYAyABKAkSDAoEc2l6ZRgEIAEoAhIPCgd4X2FuY2hv",
            "chgFIAEoAhIPCgd5X2FuY2hvchgGIAEoAhIPCgd0eF9mb290GAcgASgCEg8K",
            "B3l9Zm9vdBgIIAEoAhIXCg9NaXhGb250QWN0aW9uVHlwZRgJIAEoBRIQCghh",
            "dXRvU2l6ZRgKIAEoBRIaChJXcmFwT3B0aW9uc1Byb3BlcnR5GAsgASgFEgwK",
            "BFRpdGxlGAwgASgJIpMHChVQZGZpdW1SZWRhY3RUZXh0UmVxdWVzdFASEQoJ",
            "cGRmRmlsZU5vGAEgASgHEk8KBnNlYXJjaBgCIAEoCzI/Lklyb25wZGZlbmdp",
            "bmVwcm90by5QZGZpdW1SZWRhY3RUZXh0UmVxdWVzdFAuUmVkYWN0U2VhcmNo",
            "UAoUCgxyZXBsYWNlV2l0aHMYAyADKAkSFAoMcGFnZU51bWJlcnMYBCADKAUS",
            "EwoLZmlsbENvbG9yUhgFIAEoBRITCgtmaWxsQ29sb3JHGAYgASgFEhQKDGZp",
            "bGxDb2xvckEYByABKAUyjQMKDFJlZGFjdFNlYXJjaFASHAoUaXNDYXNlU2Vu",
            "c2l0aXZlQ29uZmlnGAEgASgIEh0KE2lnbm9yZUZvbnRFbmNvZGluZxgCIAEo",
            "CEgAiAEBEh8KF2lzV2hvbGVXb3JkU2VhcmNoQ29uZmlnGAMgASgIEhsKE2lz",
            "UmVnZXhTZWFyY2hDb25maWcYBCABKAgSFgoOaGFuZGxlTXVsdGlMaW5lGAUg",
            "ASgIEh0KEGJvdW5kaW5nQm94TGVmdEVkZ2UYBiABKAJIAYgBARIeChFib3Vu",
            "ZGluZ0JveFJpZ2h0RWRnZRgHIAEoAkgCiAEBEhsKDmJvdW5kaW5nQm94RWRn",
            "ZRgIIAEoAkgDiAEBEhcKCnNlYXJjaFBocmFzGAkgASgJSASIAQFCFgoUX2lz",
            "SWdub3JlRm9udEVuY29kaW5nQhMKEV9ib3VuZGluZ0JveExlZnRFZGdlQhQK",
            "El9ib3VuZGluZ0JveFJpZ2h0RWRnZUIRCg9fYm91bmRpbmdCb3hFZGdlQg0K",
            "C19zZWFyY2hQaHJhc2UilQEKGFBkZml1bURyYXdUZXh0UmVxdWVzdFASEQoJ",
            "cGRmRmlsZU5vGAEgASgHEg8KB3BhZ2Vfbm8YAiABKAUSDAoEdGV4dBgDIAEo",
            "CRIWCg5mb250TmFtZUNvbmZpZxgEIAEoCRIVCg10ZXh0RmlsbENvbG9yGAUg",
            "ASgFEhIKCmZvbnRTaXplZklkGAYgASgFIpICChRQZGZpdW1EcmF3VGV4dFJl",
            "cXVlc3RQEhEKCXBkZkZpbGVObxgBIAEoBxIJCgF4GAIgASgCEgkKAXkYAyAB",
            "KAISEAoIbWF4V2lkdGgYBCABKAISEQoJbWF4SGVpZ2h0GAUgASgCEhEKCW1p",
            "blNpemVQdBgGIAEoAhISCgptYXhTaXplUHQYByABKAUSEwoLdGV4dEFsaWdu",
            "TXNnGAggASgJEhkKEXRleHRWZXJ0aWNhbEFsaWduGAkgASgJEhIKCmZvbnRO",
            "YW1lRzEYCiABKAkSEgoKZm9udFdlaWdodBgLIAEoBRITCgtmb250SXNJdGFs",
            "aWMYDCABKAUSEQoJdGV4dENvbG9yGA0gASgBMscDChRQZGZpdW1SZWRhY3RU",
            "ZXh0UGFydFANYgZwcm90bzM="));
      // Message infos are matched to the descriptor's messages by index, and property names to
      // fields by index. Adding, removing or reordering a field or message needs the bytes and
      // this table changed together. The second array holds oneof names, e.g. NewTxtExactF and
      // CurrTextObjectPdfrns for PdfiumReplaceTextRequestP and Result for
      // PdfiumRedactRegionsResultP; null means the message has none. PdfiumDrawTextsRequestStreamP
      // carries InfoP as a nested type. The file-level info has no top-level enums or extensions.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Dalranor.BasicReflection.Descriptor, global::Dalranor.PdfiumPdfDocumentReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumExtractAllTextRequestP), global::Dalranor.PdfiumExtractAllTextRequestP.Parser, new[]{ "PdfFileNo", "Separator", "Limit" }, new[]{ "Limit" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumReplaceTextRequestP), global::Dalranor.PdfiumReplaceTextRequestP.Parser, new[]{ "PdfFileNo", "PageNo", "OldText", "NewText", "NewTxtExactF", "CurrTextObjectPdfrns" }, new[]{ "NewTxtExactF", "CurrTextObjectPdfrns" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumDrawTextRequestP), global::Dalranor.PdfiumDrawTextRequestP.Parser, new[]{ "PdfFileNo", "PageNo", "Text", "MaxWidth", "MaxHeight", "X", "Y", "MinSizePt", "MaxSizePt", "TextAlignMsg" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumRedactTextRequestP), global::Dalranor.PdfiumRedactTextRequestP.Parser, new[]{ "PdfFileNo", "PageNo", "Search", "PageNumbers", "FillColorR", "FillColorG", "FillColorA" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumRedactRegionsRequestP), global::Dalranor.PdfiumRedactRegionsRequestP.Parser, new[]{ "PdfFileNo", "PageNo", "Redactions", "PageNumbers" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumRedactRegionsDataP), global::Dalranor.PdfiumRedactRegionsDataP.Parser, new[]{ "PageIndex", "Rect" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumRedactRegionsResultP), global::Dalranor.PdfiumRedactRegionsResultP.Parser, new[]{ "NumberOfPdfDocumentSecsRedacted", "Data" }, new[]{ "Result" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumDrawTextObjectP), global::Dalranor.PdfiumDrawTextObjectP.Parser, new[]{ "Text", "X", "Y", "MaxWidth", "MaxHeight", "MinSizePt", "MaxSizePt", "TextAlignMsg" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumDrawTextsRequestStreamP), global::Dalranor.PdfiumDrawTextsRequestStreamP.Parser, new[]{ "Infos", "ExceedWidthMsg" }, new[]{ "Request" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumDrawTextsRequestStreamP.Types.InfoP), global::Dalranor.PdfiumDrawTextsRequestStreamP.Types.InfoP.Parser, new[]{ "PdfFileNo", "PageNo", "DrawTextRequestStr" }, null, null, null, null)})
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
