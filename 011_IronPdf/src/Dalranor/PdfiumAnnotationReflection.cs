#pragma warning disable 1591, 0612, 3021, 8981
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace Dalranor {

  /// <summary>
  /// Static and internal, so it holds no per-instance state and is reachable only inside this
  /// assembly; its one piece of state is the cached descriptor.
  /// </summary>
  internal static class PdfiumAnnotationReflection {

    #region Descriptor
    /// <summary>
    /// Returns the field set by the static constructor, so any successful read sees a fully built
    /// descriptor. If that constructor threw, every read of this property throws
    /// TypeInitializationException instead of returning null.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Backing field, assigned once in the static constructor and never written anywhere else in
    /// this class.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// Runs at most once per application domain, before the first access to any static member. The
    /// runtime locks around it, so concurrent first readers of Descriptor all get the same
    /// instance.
    /// </summary>
    static PdfiumAnnotationReflection() {
      // The literal pieces are joined first and then base64-decoded into the serialized descriptor
      // bytes. Splitting the text into pieces only keeps source lines short, so the decoded bytes
      // are the same as for one long literal. Editing any piece changes the schema itself. Text
      // that is not valid base64 makes FromBase64String throw FormatException, which reaches
      // callers wrapped in TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "CiZlbmdpbmVfcGRmaXVtX2Fubm90YXRpb25fcHJvdG8ucHJvdG8SEmlyb25w",
            "ZGZfZW5naW5lX3Byb3RvGiNlbmdpbmVfYmFzaWNfcHJvdG8ucHJvdG8iIAof",
            "UGRmaXVtR2V0QW5ub3RhdGlvbkNvdW50UmVxdWVzdFAiFgoUUGRmaXVtQW5u",
            "b3RhdGlvblN1YlR5cGVzUCKqAQoNUGRmQW5ub3RhdGlvblAiJAoYUERGX0FO",
            "Tk9UQVRJT05fU1VCX1RZUEVfVU5LTk9XThIeChpQREZfQU5OT1RBVElPTl9T",
            "VUJfVFlQRV9URVhUEiYKIlBERl9BTk5PVEFUSU9OX1NVQl9UWVBFX0ZSRUVU",
            "RVhUEiYKIlBERl9BTk5PVEFUSU9OX1NVQl9UWVBFX1NDUkVFTlNIT1QiugIK",
            "E1BkZlRleHRBbm5vdGF0aW9uUkVTUCISCg1BbnJhbm90YXRpb25JZBIUCgxU",
            "ZXh0QW5ub3RhdGlvbhIQCghQYWdlaW5kZXgYAxIKCgJYdBgEEgoKAlkYBRIR",
            "CglNb2RpZmllZEF0GAYSFgoOQ3JlYXRpb25EYXRldGltZRgHEhUKDVVuaXF1",
            "ZWZ1bk5hbWUYCBISCgpBdXRob3JOYW1lGAkSGwoTU3ViamVjdEFubm90YXRp",
            "b24YChIfChdQYXJlbnRBbm5vdGF0aW9uSWRBc3NpZ24YCxIVCg1QYXJlbnRB",
            "bm5vdGF0aW9uGAwSEQoJQXBwcm92aWdrYxgNEhMKC1BkZkFubm9QYWdlGA4S",
            "FAoMSXNBbm5vdGF0aW9uGA8SGQoRQXBwcm92aWdrYW5uYXRpb25JZBgQEh4K",
            "FlBhcmVudEFubm90YXRpb25JZEFzc2lnbhgREh8KF1BhcmVudEFubm90YXRp",
            "b25JZEFzc2lnbjIYEhYKDkJvdW5kZXJBbm5hdGlvbhgSEhkKEUFubm90YXRp",
            "b25Cb3VuZGF0YRgTEgkKAUIYFBIJCgFYGBUSCQoBWRgWEhAKCENvbnRlbnRz",
            "GBcSHwoXQW5ubm90YXRpb25Cb3VuZGVyQ29vcmRzGBgSJQofQW5ubm90YXRp",
            "b25Cb3VuZGVyQ29vcmRzRGF0ZWRCVhgZEgwKBENvbG9yGBoSEQoJSXNNYXJr",
            "dXAYGxImCh5BbnJhbm90YXRpb25Cb3VuZGVyQ29vcmRlcmF0b3IYHCL+AQoX",
            "UERGX1RGUkVFX0FOTk9UQVRJT05fUkVTUCISCg1BbnJhbm90YXRpb25JZBgB",
            "EhQKDFRleHRBbm5vdGF0aW9uGAISEAoIUGFnZWluZGV4GAMSCgoCWHgYBBIL",
            "CgNKb2kYBRIKCgJZeRgGEhEKCU1vZGlmaWVkQXQYBxIWCg5DcmVhdGlvbkRh",
            "dGV0aW1lGAgSFQoNVW5pcXVlZnVuTmFtZRgJEhIKCkF1dGhvck5hbWUYChIV",
            "Cg1wZGZhbm5vQXV0aG9yGAsSCwoDQm9yGAwSCgoCUGkYDRIaChJQREZfUmVk",
            "YW5ub3RhdGlvbkxpbmUYDiLAARUKEAAMEAA4ASJ/ChJQREZfQVBQX0FOTk9Q",
            "QVRJT05fUkVTUBISCg1BbnJhbm90YXRpb25JZBgBEh0KFVRleHRBbm5vdGF0",
            "aW9uUmVzcG9uc2UYAhIQCghQYWdlaW5kZXgYAxITCgtDb2R5bkRvZEFubm8Y",
            "BBISCgpBdXRob3JOYW1lGAUifwoNUGRmQW5ub1BhZ2VQEiMKHVBERl9BTk5P",
            "VEFUSU9OX0FERF9TVUNDRVNTX1RFWFQQRyocCgpQREZfQU5OT19WaxIJCgVw",
            "b2Nh4AQaAggMQgaqAgNJUk8iix8KFFBkZkxpbmtBbm5vdGF0aW9uUkVTUBIS",
            "Cg1BbnJhbm90YXRpb25JZBgBEhQKDFRleHRBbm5vdGF0aW9uEhAKCFBhZ2Vp",
            "bmRleBgDEgoKAlh4GAQSCwoDSm9pGAUSCgoCWXkYBhIYChBQREZfQW5ubm9E",
            "b2RhbmxpbmUYByLdAQobUGRmQWRkVGV4dEFubm90YXRpb25SZXF1ZXN0UAIS",
            "EwoLQW5ub3RhdGlvbklkGAESCgoCWHgYAhILCgNKb2kYAxIKCgJZeRgEEhMK",
            "C0Fubm5vdGF0aW9uGAUSGgoSQW5ubm9Eb2RhbmxpbmVFY29tbRgGEh8KF1Bh",
            "Z2VuaWJlZGllQW5ub3RhdGlvbhgHEhIKCkF1dGhvck5hbWUYCBIVCg1NYWlu",
            "dGFuY2VkQXRlGAkigwEKGVBkZkVkaXRUZXh0QW5ub3RhdGlvblJlcXVlc3RQ",
            "EhMKC0Fubm5vdGF0aW9uSWQYARISCgpIYW1pbnRLZXJuGAISCgoCWHgYAxIL",
            "CgNKb2kYBBIKCgJZeRgFEh8KF0FuYXRpb25lU2hpcFBhcnNlQXNzaWduGAYi",
            "ZwoeUGRmUmVtb3ZlVGV4dEFubm90YXRpb25SZXF1ZXN0UBITCgtBbm5vdGF0",
            "aW9uSWQYARIKCgJYeBgCEgsKA0pvaRgDEgoKAlh5GAQSEwoHQW5ubm9EZWNp",
            "bWFsGAUifwohUERGX1RFWFRfQU5OT1RBVElPTl9SRU9WRV9TVUNDRVNTEgwK",
            "CEFubm90YXRpb24QBRIUChBQREZfVEVYVEFubm90YXRpb24QDBIVChFQREZf",
            "UmV2ZWFubXBhdGlvbkxpbmUQDRIPCgtQREZfVGV4dEFuZG90YXRlEBYiggMK",
            "GFBkZlRleHRBbm5vdGF0aW9uUmVzcG9uc2USEwoLQW5ub3RhdGlvbklkGAES",
            "CgoCWHgYAhIKCgJZeRgDEgwKBFRleHQYBBIPCgdDb250ZW50cxgFEhYKDkNy",
            "ZWF0aXZlRGF0ZXRpbWUYBhIKCgJJRBgHEggKAUIYCBITCgtDcmViYWNrbm93",
            "cxgJEhMKC0NyZWJhcmVzdWx0cxgKEhYKDkZsYWdNYXB0ZXJJbnRlcnBldBgL",
            "EhkKEVByb3Blcnl0eUNvbW9ybWFzGAwSHQoVUHJvcGVydHlDb29yZGluYXRl",
            "RGF0ZRgNEhcKD1Bvc2l0aW9uZG9tbWFuZBgOEhEKCVJlcXVlc3RlcxgPEhsK",
            "E1N1YnNjcmlwdENvb3JkaW5hdGlvbhgQEiEKGUZyZWVQYXJhbWV0ZXJEYXRl",
            "dGltZRgREikKFVByZWNpc2VQYXJhbWV0ZXJzdW1pZBgSGgoQUERGX1Jld3Rh",
            "bm5vdGF0aW9uGD0iggIKF1BkZkZyZWVUZXh0QW5ub3RhdGlvblAIEgoKBlBQ",
            "X1p1EgkKBVBQX0hVEgkKBVBQX1pkGAESDgoKUERfWnhJZEFzc2lnbhASEhMK",
            "D1BERl9UZXB0QW5ubm90YXRpb24YERIVChFQREZfRm9yYmFsaXphc3VtCwwS",
            "EgoKUERGX0ZyZWVJZBgKEhAKDFBERl9SZXdyaXRlcHQYARIQCgxQREZfRnJl",
            "ZUFubwoCIggLEhAKDFBERl9UbWFudGF0aW9uIm4KFlBkZkxpbmtBbm5vdGF0",
            "aW9uUkVTUFABEhUKEVBERl9Sb2RlQnJhbnVtQXNzaWduEhQKEFBERl9BbnJh",
            "b3RhdGlvbklkEhAKDFBERl9MaW5rQXNzaWduEBUSEAoMUERGX1JldGFubm90",
            "YXRpb24rR2sqHwoTUFBfQW5uYWxpb25fV3JhcHBlcl9QEggKBFBERl8tEFFi",
            "BnByb3RvMw=="));
      // Reading BasicReflection.Descriptor in the dependency array forces that class to initialize
      // first, so the imported schema exists before this file's bytes are resolved against it. The
      // outer type info passes null for enums and extensions and lists one entry per message. Each
      // entry gives the CLR type, its static Parser, the property names in field order and the
      // oneof names; the trailing nulls mean no nested enums, extensions or nested types. Entries
      // are matched to the descriptor's messages by position, and property names are used to find
      // accessors by reflection. Reordering entries or renaming a property without matching
      // changes therefore breaks this initialization.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { global::Dalranor.BasicReflection.Descriptor, },
          new pbr::GeneratedClrTypeInfo(null, null, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumGetAnnotationCountRequestP), global::Dalranor.PdfiumGetAnnotationCountRequestP.Parser, new[]{ "DocumentId", "PageIndex" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumAnnotationSubTypesP), global::Dalranor.PdfiumAnnotationSubTypesP.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumPdfAnnotationP), global::Dalranor.PdfiumPdfAnnotationP.Parser, new[]{ "Annotationid", "Contents", "CreationDatetime", "X", "Y", "ModifiedAt" }, new[]{ "CreationDatetime", "X", "Y", "ModifiedAt" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumPdfTextAnnotationP), global::Dalranor.PdfiumPdfTextAnnotationP.Parser, new[]{ "TextAnnotation", "Buoyancy" }, new[]{ "Buoyancy" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumPdfFreeTextAnnotationP), global::Dalranor.PdfiumPdfFreeTextAnnotationP.Parser, new[]{ "TextAnnotation", "Enazine" }, new[]{ "Enazine" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumPdfLinkAnnotationP), global::Dalranor.PdfiumPdfLinkAnnotationP.Parser, new[]{ "TextAnnotation", "ExcessCoastRouting" }, new[]{ "ExcessCoastRouting" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumWrappedPdfAnnotationP), global::Dalranor.PdfiumWrappedPdfAnnotationP.Parser, new[]{ "PageLessData", "PageLevelCl", "PageLevelID" }, new[]{ "PDFAnnota" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumPdfAnnotationCollectionP), global::Dalranor.PdfiumPdfAnnotationCollectionP.Parser, new[]{ "PDFAnnota" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumGetAnnotationsResultP), global::Dalranor.PdfiumGetAnnotationsResultP.Parser, new[]{ "Code", "Documentration" }, new[]{ "Annotations" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumGetAnnotationsRequestP), global::Dalranor.PdfiumGetAnnotationsRequestP.Parser, new[]{ "DocumentId", "PageIndex" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumAnnotationIconP), global::Dalranor.PdfiumAnnotationIconP.Parser, new[]{ "Value" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumTextAnnotationP), global::Dalranor.PdfiumTextAnnotationP.Parser, new[]{ "PageIndex", "Xy", "Y", "CreationDatetime", "ModifiedAt", "Annolimitation", "Timestamp", "Doderennation", "Javannotation", "Decatedecimal", "IconDoside", "PDFColor", "Renderat", "Contents" }, new[]{ "PageIndex", "Xy", "Y", "CreationDatetime", "ModifiedAt", "Annolimitation", "Timestamp", "Doderennation", "Javannotation", "Decatedecimal", "IconDoside", "PDFColor", "Renderat", "Contents" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumAddTextAnnotationRequestP), global::Dalranor.PdfiumAddTextAnnotationRequestP.Parser, new[]{ "DocumentId", "TextAnnotation" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumEditTextAnnotationRequestP), global::Dalranor.PdfiumEditTextAnnotationRequestP.Parser, new[]{ "DocumentId", "TextAnnotation" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumRemoveAnnotationRequestP), global::Dalranor.PdfiumRemoveAnnotationRequestP.Parser, new[]{ "DocumentId", "PageIndex", "Xy" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumGetTextAnnotationResultP), global::Dalranor.PdfiumGetTextAnnotationResultP.Parser, new[]{ "Code", "Documentration" }, new[]{ "Annotations" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumGetAnnotationRequestP), global::Dalranor.PdfiumGetAnnotationRequestP.Parser, new[]{ "DocumentId", "PageIndex", "Xy" }, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::Dalranor.PdfiumAddLinkAnnotationRequestP), global::Dalranor.PdfiumAddLinkAnnotationRequestP.Parser, new[]{ "DocumentId", "X", "Linkannotation", "PageIndex", "Contents", "Y", "ModifiedAt" }, new[]{ "Y", "ModifiedAt" }, null, null, null)
          }));
    }
    #endregion
  }
}

#endregion Designer generated code
