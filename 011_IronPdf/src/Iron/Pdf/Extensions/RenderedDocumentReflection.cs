/*
 * Builds the protobuf file descriptor for the rendered-document messages and exposes it through
 * Descriptor. The static constructor decodes a base64-encoded serialized descriptor and passes it
 * to FromGeneratedCode. It also registers generated type info that ties RenderedDocument and
 * RenderedOriginalPage to their parsers and property names.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Iron.Pdf.Extensions {

  /// <summary>Holder for reflection information generated from RenderedDocument.proto</summary>
  internal static class RenderedDocumentReflection {

    #region Descriptor
    /// <summary>
    /// The static constructor runs before this getter is first used, so callers get the descriptor
    /// it built.
    /// </summary>
    public static pbr::FileDescriptor Descriptor { get => descriptor; }
    private static pbr::FileDescriptor descriptor;

    static RenderedDocumentReflection() {
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Chdyc3RyaXBzL1JlbmRlcmVkRG9jdW1lbnQucHJvdG8aDFNoYXJlZC5wcm90",
            "byKKAQoQUmVuZGVyZWREb2N1bWVudBIjChZUb3RhbFBhZ2VzUmVuZGVyZWREb2N1",
            "bWVudBgBIAEoA0gAiAEBEjsKBFBhZ2UYAiADKAsyLS5TdHJpcHMuUmVuZGVyZWRE",
            "b2N1bWVudC5SZW5kZXJlZE9yaWdpbmFsUGFnZUItChlfVG90YWxQYWdlc1JlbmRl",
            "cmVkRG9jdW1lbnRCQgoBU0IFU3RyaXBCB1Byb3RvYjNlSqwDCgcSBQoAAA0BCg0K",
            "AgQAEgcCAAgBCiIKAgQAEgQFAAUBGhYgVGhlIFJlbmRlcmVkIGRvY3VtZW50Cgwu",
            "U3RyaXBzLnByb3RvCgoKAwQAARIDBQgYCgsKBAQAAgASAwYGMQoMCgUEAAIAARIDBgYbCgwKBQQAAgAEEgMGHCAKCwoE",
            "BAACARIDB0QKDAoFBAACAAQSAwcUHAoMCgUEAAIABhIDBx0yCgwKBQQAAgABEgMHMz8KEQoEBAACABIDB0BDGgZPcHRp",
            "b25iBnByb3RvMwoTCgdTaGFyZWQucHJvdG8SA1N0cmlwcyKLAQoWUmVuZGVyZWRPcmlnaW5hbFBhZ2USFwoKRGlzcGxh",
            "eU9yZGVyGAEgASgIUAASDAoERGF0YRgCIAEoDBIRCglGb3JtYXR0aW5nGAMgASgFEhYKCUNvbXByZXNzZWQYBCABKAhQ",
            "AEIgCh5fRGlzcGxheU9yZGVyX0ZvcmF0dGluZ19Db21wcmVzc2VkYgZwcm90bzM="));
      // The empty array means no dependency descriptors are supplied. Each GeneratedClrTypeInfo
      // pairs a message class with its parser and property names, and RenderedOriginalPage also
      // registers Options as a nested enum.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(RenderedDocument), RenderedDocument.Parser, new[]{ "Page" }, null, null, null, null),
          new pbr::GeneratedClrTypeInfo(typeof(RenderedOriginalPage), RenderedOriginalPage.Parser, new[]{ "Data" }, null, new[]{ typeof(RenderedOriginalPage.Types.Options) }, null, null),
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
