/*
 * Builds the protobuf file descriptor for the annotation messages once, in the static constructor,
 * and exposes it through Descriptor. The serialized descriptor is decoded from Base64 text. It is
 * then linked to the PdfDocument descriptor it depends on and to the CLR types of four messages,
 * so Google.Protobuf can map fields to properties.
 */
#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections;
namespace ObviLia.Proto {

  /// <summary>Holder for reflection information generated from annotation.proto</summary>
  public static class AnnotationReflection {

    /// <summary>File descriptor for annotation.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Assigned only by the static constructor and not changed afterwards.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs once, before the first access to Descriptor; if it throws, later uses of the type fail
    /// with TypeInitializationException.
    /// </summary>
    static AnnotationReflection() {
      // The pieces are joined in this fixed order to form a single Base64 text, so reordering them
      // corrupts the descriptor; invalid Base64 throws FormatException.
      byte[] descriptorData = global::System.Convert.FromBase64String( 
            gty.bjob(503225) + gty.bjob(503294) + gty.bjob(502835) + gty.bjob(502896) +gty.bjob(502965) + gty.bjob(502986) + gty.bjob(503567) +gty.bjob(503628) + gty.bjob(503681) + gty.bjob(503750) + gty.bjob(503323) +gty.bjob(503384) + gty.bjob(503453) + gty.bjob(503506) + gty.bjob(502039) +gty.bjob(502100) + gty.bjob(502121) + gty.bjob(502190) + gty.bjob(502243) +gty.bjob(501792) + gty.bjob(501861) + gty.bjob(501946));
      // Each name array maps, in order, to the message's fields, and the second array names
      // oneofs. Every TextAnnotation field also appears as a oneof, as do the last two
      // AddTextAnnotationRequest fields.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::ObviLia.Proto.PdfDocumentReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::ObviLia.Proto.AddTextAnnotationRequest), global::ObviLia.Proto.AddTextAnnotationRequest.Parser, new[]{ gty.bjob(501935), gty.bjob(501968), gty.bjob(501978), gty.bjob(501956), gty.bjob(501958), gty.bjob(502005), gty.bjob(502003) }, new[]{ gty.bjob(502005), gty.bjob(502003) }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ObviLia.Proto.GetAnnotationCountRequest), global::ObviLia.Proto.GetAnnotationCountRequest.Parser, new[]{ gty.bjob(501935), gty.bjob(501968) }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ObviLia.Proto.AnnotationIcon), global::ObviLia.Proto.AnnotationIcon.Parser, new[]{ gty.bjob(502010) }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::ObviLia.Proto.TextAnnotation), global::ObviLia.Proto.TextAnnotation.Parser, new[]{ gty.bjob(501996), gty.bjob(502550), gty.bjob(502559), gty.bjob(502534), gty.bjob(502542), gty.bjob(502588), gty.bjob(502566), gty.bjob(502575), gty.bjob(502610), gty.bjob(502618), gty.bjob(502592) }, new[]{ gty.bjob(501996), gty.bjob(502550), gty.bjob(502559), gty.bjob(502534), gty.bjob(502542), gty.bjob(502588), gty.bjob(502566), gty.bjob(502575), gty.bjob(502610), gty.bjob(502618), gty.bjob(502592) }, null, null, null)
          }));
    }

  }
}

#endregion Designer generated code
