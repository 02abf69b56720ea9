#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace ObviLia.Proto {

  /// <summary>Holder for reflection information generated from HtmlStamp.proto</summary>
  public static class HtmlStampReflection {

    #region Descriptor
    /// <summary>File descriptor for SimplePdfEngine/HtmlStamp.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Returns the field that the static constructor fills in, so a caller never sees it before
      // it is assigned; if construction threw, this access throws TypeInitializationException
      // instead.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor and read only through Descriptor, so after type
    /// initialization it does not change.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor at most once, and other threads wait for it to finish. Any
    /// exception here, such as malformed Base64 or descriptor data that does not match the
    /// registered types, leaves the type unusable, and each later access to Descriptor rethrows as
    /// TypeInitializationException.
    /// </summary>
    static HtmlStampReflection() {
      // The concatenated pieces form one Base64 string holding a serialized FileDescriptorProto.
      // The pieces are interpolated strings with no placeholders, so the result is a constant.
      // Convert.FromBase64String throws FormatException if any character or the padding is
      // invalid, and that failure surfaces through the type initializer.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          $"CiNTaW1wbGVQZGZFbmdpbmUvSHRtbFN0YW1wLnByb3RvEgNwYjEaI1Npb" +
          $"XBsZVBkZkVuZ2luZS9QZGZEb2N1bWVudC5wcm90bxojU2ltcGxlUGRmRW5n" +
          $"aW5lL1JlbmRlclBkZi5wcm90byK2AwoYQXBwbHlTdGFtcFJlcXVlc3RTdHJl" +
          $"YW0SJgoEaW5mbxgBIAEoCzIYLnBiMS5BcHBseVN0YW1wUmVxdWVzdC4SJwoL" +
          $"YWN0aXZpdHlJbmZvGAIgASgLMhIucGIxLkFjdGl2aXR5SW5mbxIfCgZzdGFt" +
          $"cGVyGAMgASgLMg8ucGIxLlN0YW1wZXJJbmZvEiYKCnJlbmRlcmluZ3MYBCAD" +
          $"KAsyEi5wYjEuUmVuZGVyaW5nSW5mbxpMCgRJbmZvEgwKBGZpbGUYASABKAwS" +
          $"IgoKcmVuZGVyaW5ncxgCIAMoCzIOLnBiMS5SZW5kZXJJbmZvEg8KB3JldH" +
          $"VybhgDIAEoCBK6AQoXSHRtbFN0YW1wZXJSZW5kZXJSZXNwb25zZRIwCgZy" +
          $"ZXN1bHQYASABKA4yIC5wYjEuSHRtbFN0YW1wZXJSZW5kZXJSZXNwb25zZS5S" +
          $"ZXN1bHQiQwoGUmVzdWx0Eg4KCkNhbmNlbGxlZBAAEg4KCkZpbmlzaGVkRGF0" +
          $"YRABEhIKDkV4Y2VlZGVkVGltZW91dBACIrIICg5IdG1sU3RhbXBlckluZm8S" +
          $"LwoGYWN0aXZlGAEgASgOMh8ucGIxLkh0bWxTdGFtcGVySW5mby5EZWZhdWx0" +
          $"EiQKBmhlYWRlchgCIAEoCzIULnBiMS5UZXh0U3RhbXBlckluZm8SJAoGZm9v" +
          $"dGVyGAMgASgLMhQucGIxLlRleHRTdGFtcGVySW5mbxIrCghiYXJjb2RlcxgE" +
          $"IAMoCzIZLnBiMS5CYXJjb2RlU3RhbXBlckluZm8SJAoGaW1hZ2VzGAUgAygL" +
          $"MhQucGIxLkltYWdlU3RhbXBlckluZm8iPPoBOQoHRGVmYXVsdBINCglOb21h" +
          $"cmdpbnMQABIGCgJBEAESBgoCUhACEgYKAk8QBBIGCgJDEAgiOPoBNQoHUGl4" +
          $"ZWxYchIlCghUb3BMZWZ0Eg8KC1RvcENlbnRlchABEg8KC1RvcFJpZ2h0EAIi" +
          $"OvoBNwoHUGl4ZWxZchInCgpMZWZ0VG9wZBANCglMZWZ0TWlncmF0EAESCgoG" +
          $"Q2VudGVyEAIiPvoBOwoHUGl4ZWxYbBIpCgxMZWZ0Qm90dG9tXxAPEg4KCkNl" +
          $"bnRlckJvdHRvbRABEg8KC1JpZ2h0Qm90dG9tEAIiTPoBSQoHUGl4ZWxYZBI9" +
          $"CihQcmludGFibGVEb2N1bWVudC5NYXJnaW5zLkNvbnZlcnRlZC5JbnNldExl" +
          $"ZnRUYWsobS5VSQpEIFdpZHRoEAEiRfoBQQoHUGl4ZWxZZBI3CihQcmludGFi" +
          $"bGVEb2N1bWVudC5NYXJnaW5zLkNvbnZlcnRlZC5JbnNldFVwVGFrgAEQAyIi" +
          $"BAgMEAwiBAgCEAIiMQoGTGVuZ3RoEg8KCWFic29sdXRlWBgBEg8KCXJlbGF0" +
          $"aXZlWBgCSgQIAhADIlsKEU1lYXN1cmVtZW50VW5pdBIICgRNTUFYEAASCAoE" +
          $"Q01SQRABEggKBElOQ0gQAhIICgRQSVhMEAMSCwoHUElYRUxYUhAEEgsKB1BJ" +
          $"WEVMWVIQBSI+ChR2ZXJ0aWNhbGFsaWdubWVudHN4GAESGAoQVmVydGljYWxB" +
          $"bGlnbm1lbnQQASI4ChJob3Jpem9udGFsYWxpZ25teCABEhYKDkhvcml6b250" +
          $"YWxBbGlnbhACIsUCChJUZXh0U3RhbXBlckluZm94IAYSFAoMSHRtbEZyYWdt" +
          $"ZW50eCABEhsKE0ZpcnN0TnVtYmVyRnJvbVBhZ2Y5ARgBEiEKGUZvcm1hdHRl" +
          $"ZFRleHRBbmREYXRlRnJvbUpzeCABEiAKDkF0UGFnZVRoZXJlb2Z4OAiIA78B" +
          $"ARIVCgtWZXJ0aWNhbEFsaWduHAgHEhcKC01pZGRsZUJlbG93HA0LEg8KC1Rv" +
          $"cEFib3ZlHAoSEQoNQm90dG9tQmVsb3dtThIYChBIb3Jpem9udGFsQWxpZ25t" +
          $"ZW50HAgBEgsKBkxlZnQYAhIKCgZDZW50ZXIQARIMCghSaWdodF9fEAReeJIC" +
          $"IDkKClJvdGF0aW9uWXg4AQoiCgpSb3RhdGlvblgcfzsPDw8PDw8PD5YCIKoB" +
          $"HQl6IjAJABIrYt0lqKs2lUEZ+KjYAIuQU0Z5ZCIS+AIBgwiUQzJ9seiI+a5B" +
          $"mvsSGyoEBgECAxU7IiEJAgMkjK/zTytARprdii0OOCD+LlpzPBbZe5KVCBRB" +
          $"ICIlCQMwVdTQmmVPPaMh//aRmqxHcLymmKo0S9o1urwh/9pN8nhruEjNZvRI" +
          $"nqWiIi0JAT5pBJI4vUSucgAHoBHhqhW2bNLQBU7Qoz+rTO6OaOsIsN5EAAN3" +
          $"QDQB+CIMCQQSAgMEAUDGgQc712OOIBYJ4kElaTr+IWTxc4P+aPJ5r+HQDyID" +
          $"gPhuEKEDGJSjAXg4IgUJCgwODxWPAyIoCQIEEgIDBBIBeiGHLUMzh4Rav3Zt" +
          $"UDmPux5Fz6x3y9AEmioEIxNUawgD6+Yi8YEECAESAw4VHnLHHggCEgQOFwEK" +
          $"JgoMYnJva2VuUGFnZUltZxJmCghSZW5kZXJQZGYSIC5wYjEuUmVuZGVyUGRm" +
          $"UmVxdWVzdC5SZXR1cm4aIS5wYjEuUmVuZGVyUGRmUmVzcG9uc2UiFaoCCElT" +
          $"aW1wbGVQZGacAhDLAqoCEElyb25Tb2Z0d2FyZS5Qcm90b2IGcHJvdG8z");
      // FromGeneratedCode parses the bytes and resolves the imports against the dependency array.
      // That array must correspond to the imports recorded in the serialized data. Reading the
      // other two Descriptor properties runs their own static constructors first. In the
      // GeneratedClrTypeInfo root, the two leading nulls mean no top-level enums and no extensions
      // are registered. The child list is matched to the message types in the descriptor by
      // position, so it must keep their declaration order. In each entry, the arguments give the
      // CLR type, its parser, property names in field order, then oneof names, nested enum types
      // and nested message infos. ApplyStampRequestStream carries one nested message info, for its
      // Info type.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ObviLia.Proto.PdfDocumentReflection.Descriptor, global::ObviLia.Proto.RenderReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ObviLia.Proto.ApplyStampRequestStream), global::ObviLia.Proto.ApplyStampRequestStream.Parser, new[]{ "Info", "ActivityInfo", "Stamper" }, new[]{ "Return" }, null, null, new pbr::GeneratedClrTypeInfo[] { new pbr::GeneratedClrTypeInfo(typeof(global::ObviLia.Proto.ApplyStampRequestStream.Types.Info), global::ObviLia.Proto.ApplyStampRequestStream.Types.Info.Parser, new[]{ "File", "Renderings", "Return", "Option4", "Option5", "Option6", "Option7", "Option8", "Option9", "Option10", "Option11", "Option12", "Option13", "Option14", "Option15", "Option16", "Option17", "Option18", "Option19" }, new[]{ "Content", "Return", "Option4", "Option5", "Option6", "Option7", "Option8", "Option9", "Option10", "Option11", "Option12", "Option13", "Option14", "Option15" }, null, null, null)}),
            new pbr::GeneratedClrTypeInfo(typeof(global::ObviLia.Proto.HtmlStamperInfo), global::ObviLia.Proto.HtmlStamperInfo.Parser, new[]{ "Active", "Header", "Footer", "Barcodes" }, new[]{ "Active", "Header", "Footer", "Barcodes" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ObviLia.Proto.Length), global::ObviLia.Proto.Length.Parser, new[]{ "AbsoluteX", "RelativeX" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ObviLia.Proto.MeasurementUnit), global::ObviLia.Proto.MeasurementUnit.Parser, new[]{ "Mm" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ObviLia.Proto.VerticalAlignment), global::ObviLia.Proto.VerticalAlignment.Parser, new[]{ "Mm" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ObviLia.Proto.HorizontalAlignment), global::ObviLia.Proto.HorizontalAlignment.Parser, new[]{ "Mm" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ObviLia.Proto.TextStamperInfo), global::ObviLia.Proto.TextStamperInfo.Parser, new[]{ "TabWidth", "HtmlFragment", "FirstNumberFromPage", "FormattedTextAndDateFromJs", "AtPageThereof", "VerticalAlignment", "HorizontalAlignment", "RotationY", "RotationX" }, new[]{ "TabWidth", "HtmlFragment", "FirstNumberFromPage", "FormattedTextAndDateFromJs", "AtPageThereof", "VerticalAlignment", "HorizontalAlignment", "RotationY", "RotationX" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ObviLia.Proto.ImageStamperInfo), global::ObviLia.Proto.ImageStamperInfo.Parser, null, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ObviLia.Proto.BarcodeStamperInfo), global::ObviLia.Proto.BarcodeStamperInfo.Parser, new[]{ "BarcodeValue", "Width", "Height" }, new[]{ "BarcodeValue", "Width", "Height" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ObviLia.Proto.BarcodeEncoding), global::ObviLia.Proto.BarcodeEncoding.Parser, new[]{ "Mm" }, null, null, null, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
