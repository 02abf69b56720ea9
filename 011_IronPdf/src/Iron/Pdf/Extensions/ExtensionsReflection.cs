/*
 * Builds a protobuf file descriptor in the static constructor and exposes it through Descriptor.
 * The constructor joins string pieces into base64 text, decodes it to descriptor bytes, and
 * records type info for two generated classes, ffqihk and ffqihl, the latter with a nested enum.
 * The runtime runs the static constructor once, before Descriptor is first read.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Iron.Pdf.Extensions {

  /// <summary>Holder for reflection information generated from the protobuf definition.</summary>
  internal static class ExtensionsReflection {

    /// <summary>
    /// Written only by the static constructor, so every read through Descriptor sees the built
    /// descriptor.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>File descriptor for the protobuf definition.</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }

    static ExtensionsReflection() {
      // Slots are filled out of order, but string.Concat at the decode step joins them by array
      // index, so slot position decides the base64 text.
      string[] descriptorParts = new string[ffqptf.aciswk(44)];
      descriptorParts[ffqptf.aciswk(1)] = ffqpte.aciswh(51711);
      descriptorParts[ffqptf.aciswk(0)] = ffqpte.aciswh(52811);
      descriptorParts[ffqptf.aciswk(4)] = ffqpte.aciswh(52887);
      descriptorParts[ffqptf.aciswk(5)] = ffqpte.aciswh(52952);
      descriptorParts[ffqptf.aciswk(18)] = ffqpte.aciswh(53015);
      descriptorParts[ffqptf.aciswk(2)] = ffqpte.aciswh(53074);
      descriptorParts[ffqptf.aciswk(8)] = ffqpte.aciswh(53143);
      descriptorParts[ffqptf.aciswk(94)] = ffqpte.aciswh(53202);
      descriptorParts[ffqptf.aciswk(19)] = ffqpte.aciswh(52247);
      descriptorParts[ffqptf.aciswk(35)] = ffqpte.aciswh(52306);
      // string.Concat treats an unfilled null slot as empty, and FromBase64String throws
      // FormatException on invalid text.
      byte[] descriptorData = global::System.Convert.FromBase64String(string.Concat(descriptorParts));
      pbr::FileDescriptor[] dependencies = new pbr::FileDescriptor[ffqptf.aciswk(1)];
      pbr::GeneratedClrTypeInfo[] r = new pbr::GeneratedClrTypeInfo[ffqptf.aciswk(4)];

      string[] firstPropertyNames = new string[ffqptf.aciswk(0)];
      firstPropertyNames[ffqptf.aciswk(1)] = ffqpte.aciswh(52361);
      // Arguments are the CLR type, its message parser and its property names, with no oneofs,
      // nested enums, extensions or nested types.
      r[ffqptf.aciswk(1)] = new pbr::GeneratedClrTypeInfo(typeof(global::Iron.Pdf.Extensions.ffqihk), global::Iron.Pdf.Extensions.ffqihk.hcqxsf, firstPropertyNames, null, null, null, null);

      string[] secondPropertyNames = new string[ffqptf.aciswk(0)];
      secondPropertyNames[ffqptf.aciswk(1)] = ffqpte.aciswh(52379);
      global::System.Type[] secondEnums = new global::System.Type[ffqptf.aciswk(0)];
      secondEnums[ffqptf.aciswk(1)] = typeof(global::Iron.Pdf.Extensions.ffqihl.tnijks.bhnxjt);
      r[ffqptf.aciswk(0)] = new pbr::GeneratedClrTypeInfo(typeof(global::Iron.Pdf.Extensions.ffqihl), global::Iron.Pdf.Extensions.ffqihl.vldsym, secondPropertyNames, null, secondEnums, null, null);

      // Passing r as the file's message types ties each parsed message to the CLR class and parser
      // recorded above.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          dependencies, new pbr::GeneratedClrTypeInfo(null, null, r));
    }

  }
}

#endregion Designer generated code
