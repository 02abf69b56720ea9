/*
 * Builds the protobuf reflection descriptor for the stamp request and stamper messages once, then
 * exposes it through a read-only property. The static constructor joins a set of Base64 chunks and
 * decodes them into serialized descriptor bytes. It passes those bytes to the Google.Protobuf
 * runtime along with the descriptors of three other reflection holders and a table that ties each
 * message to its CLR type, parser and property names. Generated message classes, and any code that
 * inspects them, reach this metadata through Descriptor.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Dalranor {

  /// <summary>Holder for reflection information generated from ChromeStamp.proto</summary>
  internal static class ChromeStampReflection {

    #region Descriptor
    /// <summary>File descriptor for ChromeStamp.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // The CLR runs the static constructor before the first access to this getter, so a caller
      // only gets a value after construction has finished. If construction failed, the access
      // throws TypeInitializationException instead of returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// The static constructor is the only code in this class that assigns this field.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs at most once per application domain, on the first use of this class. If it throws, for
    /// example because the Base64 text is malformed or the descriptor cannot be built, every later
    /// access to the class rethrows as TypeInitializationException.
    /// </summary>
    static ChromeStampReflection() {
      // The chunks must stay in their current order and unedited, because together they form a
      // single Base64 text. Convert.FromBase64String throws FormatException if the joined text is
      // not valid Base64.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChFDaHJvbWVTdGFtcC5wcm90byLtAgogQ2hyb21lQXBwbHlTdGFtcFJlcXVl",
            "c3RTdHJlYW1QEhEKCUNodW5rSW5mbxgBIAEoCRITCgtTdGFtcENvdW50GAIg",
            "ASgFEj0KCkZJTEVJbmZvTHN0GAMgAygLMikuQ2hyb21lQXBwbHlTdGFtcFJl",
            "cXVlc3RTdHJlYW1QLkluZm9QGro0CgZJbmZvUBIRCglTdGFtU3RhcnQYASAB",
            "KAUSDwoHU3RhbUVuZBgCIAEoBRISCgtTdGFtVGFyZ2V0TxgDIAEoBRIRCglQ",
            "YWdlTnVtYmVyGAQgASgFEg4KBlJlcGVhdBgFIAEoBRIaCgdTdGFtVHlwZRgG",
            "IAEoDjIJLlN0YW1UeXBlEhQKDE9iamVjdFJlcXVpcmUYByABKAUSEQoJQW5j",
            "aG9yVGV4dBgIIAEoCRIUCgxQZXJjZW50R2FwWW8YCSABKAESFAoMUGVyY2Vu",
            "dEdhcFhvGAogASgBEhMKC1BlcmNlbnRXaWR0GAsgASgBEhQKDFBlcmNlbnRI",
            "ZWlndBgMIAEoARIOCgZWYWx1ZUdwGA0gASgFEhAKCENTc0NsYXNzGA4gASgJ",
            "EhUKDUNTc1RyYW5zZm9ybTNkGA8gASgJEhEKCUNTc0FuY2hvcjMQECABKAkS",
            "FwoPQ1NzVHJhbnNmb3JtU2NhbGUYESABKAkSDwoHTG9nb1RleHQYEiABKAkS",
            "EQoJTG9nb0ZvbnRTchgTIAEoCRIiChpMb2dvRm9udEZpbGVUeXBlQ29kZUxz",
            "dDQYFCADKAUSIgoabG9nb0ZvbnRGaWxlVHlwZUNvZGVMc3RLZXkYFSADKAUS",
            "GQoRTG9nb0ZvbnRTaXplUGVyY2VudBgWIAEoARIZChFsb2dvRm9udEJvbGRX",
            "aWRlGBcgASgFEhkKEUxvZ29UZXh0SXRhbGljRm9yZRgYIAEoBRITCgtMb2dv",
            "Rm9yZUNvbG9yGBkgASgJEh0KFWxvZ29CYWNrZ3JvdW5kQ29sb3JPcHQYGiAB",
            "KAkSHQoVTG9nb0JnRGUxc2Nvbm50UGVyY2VudBgbIAEoARIfChdMb2dvQm9y",
            "ZGVyRm9yZWVDb2xvck9wdBgcIAEoCRIhChlsb2dvQm9yZGVyRGVzY29udFBl",
            "cmNlbnQYHSABKAESFAoMTG9nb0hlaWd0UFB0GB4gASgBEgwKBENUaW1lGB8g",
            "ASgJEg4KBkNUaW1lWhggASgJEhYKDkhleERlY29kZVBkZkZuGCEgASgJEhcK",
            "D0lzQmFycmNvZGVWYWx1ZRgiIAEoCBIYChBCYXJjb2RlQ3NzQ2xhc3NQQRgj",
            "IAEoCRIXCg9CYXJjb2RlT2JqUmVzdWx0GCQgASgJEhMKC0JhcmNvZGVUeXBl",
            "GCUgASgJEhQKDEJhcmNvZGVXc0hldBgmIAEoARITCgtCYXJjb2RlV1NXaWQY",
            "JyABKAESGAoQQmFyY29kZVJhd1ZhbHVlTW8YKCABKBI5Ci1MZWdhY3lQZXJj",
            "ZW50V2lkdGhQaG90b01pbVN0eVN3aXRjaE9wZW5UaGVEb29yGCkgASgIOgVm",
            "YWxzZSpFCghTdGFtVHlwZRIbChdDSFJPTUVfQ09ERVNUQU1QX01JTl9NQVJL",
            "EAASGQoVQ0hST01FX0NPREVTVEFNUF9USU1FUxABQiZCDENocm9tZVN0YW1w",
            "UHJvdG9iBnByb3RvMw=="));
      // Reading the three dependency Descriptor properties triggers those classes' static
      // constructors first. Their number and order must match the imports recorded in the
      // serialized bytes, or FromGeneratedCode fails. The outer type info passes null for
      // file-level enum types and extensions. Its nested array gives one entry per message, and
      // the first entry carries InfoP as a nested type. Each property-name array must follow the
      // field order in the descriptor. The image stamper passes null here and so exposes no named
      // properties.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Dalranor.ChromeRenderReflection.Descriptor, global::Dalranor.BasicReflection.Descriptor, global::Dalranor.PdfiumPageReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.ChromeApplyStampRequestStreamP), global::Dalranor.ChromeApplyStampRequestStreamP.Parser, new[]{ "ChunkInfo", "StampCount", "FILEInfoLst" }, null, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.ChromeApplyStampRequestStreamP.Types.InfoP), global::Dalranor.ChromeApplyStampRequestStreamP.Types.InfoP.Parser, new[]{ "StamStart", "StamEnd", "StamTargetO", "PageNumber", "Repeat", "StamType", "ObjectRequire", "AnchorText", "PercentGapYo", "PercentGapXo", "PercentWidt", "PercentHeigt", "ValueGp", "CSsClass", "CSsTransform3d", "CSsAnchor3", "CSsTransformScale", "LogoText", "LogoFontSr", "LogoFontFileTypeCodeLst4", "LogoFontFileTypeCodeLstKey", "LogoFontSizePercent", "LogoFontBoldWide", "LogoTextItalicFore", "LogoForeColor", "LogoBackgroundColorOpt", "LogoBgDe1sconntPercent", "LogoBorderForeeColorOpt", "LogoBorderDesconntPercent", "LogoHeightPPt", "CTime", "CTimeZ", "HexDecodePdfFn", "IsBarrcodeValue", "BarcodeCssClassPA", "BarcodeObjResult", "BarcodeType", "BarcodeWsHet", "BarcodeWSWid", "BarcodeRawValueMo", "LegacyPercentWidthPhotoMimStyeSwitchOpenTheDoor" }, null, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.ChromeHtmlStamperInfoP), global::Dalranor.ChromeHtmlStamperInfoP.Parser, new[]{ "Html", "BasePath" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.ChromeTextStamperInfoP), global::Dalranor.ChromeTextStamperInfoP.Parser, new[]{ "Text", "FontFamily", "FontSize", "FontColor", "BoundingBox", "Padding", "BackgroundColor", "StrokeColor", "StrokeWidth", "TextPosition", "Opacity", "FontWeight", "FontStyle", "FontAlignment", "TextDecoration", "DrawMode", "UseBoldSimulation", "UseAntiAliasing" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.ChromeImageStamperInfoP), global::Dalranor.ChromeImageStamperInfoP.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.ChromeBarcodeStamperInfoP), global::Dalranor.ChromeBarcodeStamperInfoP.Parser, new[]{ "Header", "Footer", "Page" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.ChromeBarcodeEncodingP), global::Dalranor.ChromeBarcodeEncodingP.Parser, new[]{ "BarcodeEncoding" }, null, null, null, null)
          }));
    }
    #endregion

  }
}
#endregion Designer generated code
