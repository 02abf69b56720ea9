/*
 * Converts the library's text annotation and its icon enum into protobuf messages for the gRPC
 * layer, and turns a proto icon back into that enum.
 */
using ObviLia.Proto;
using Google.Protobuf.WellKnownTypes;
using TextAnnotation = IronPdf.Annotations.TextAnnotation;

namespace IronPdf.GrpcLayer.Annotation;

internal static class AnnotationConverter
{
    internal static ObviLia.Proto.TextAnnotation ToProto(this TextAnnotation iron)
    {
        var protoStruct = new ObviLia.Proto.TextAnnotation()
        {
            Contents = iron.Contents,
            Hidden = iron.Hidden,
            Opacity = iron.Opacity,
            OpenByDefault = iron.OpenByDefault,
            Printable = iron.Printable,
            ReadOnly = iron.ReadOnly,
            Rotateable = iron.Rotateable,
            Subject = iron.Subject,
            Title = iron.Title,
            Icon = ToProto(iron.Icon)
        };

        // ColorCode stays unset when no color is given; otherwise it carries the color's string
        // form.
        if (iron.Color != null)
        {
            protoStruct.ColorCode = iron.Color.ToString();
        }

        return protoStruct;
    }

    internal static AnnotationIcon ToProto(this TextAnnotation.AnnotationIcon input)
    {
        // The icon travels as its underlying integer, so the enum values must match on both sides
        // of the call.
        return new AnnotationIcon()
        {
            EnumValue = (int)input
        };
    }

    internal static TextAnnotation.AnnotationIcon FromProto(this AnnotationIcon input)
    {
        return (TextAnnotation.AnnotationIcon)input.EnumValue;
    }
}
