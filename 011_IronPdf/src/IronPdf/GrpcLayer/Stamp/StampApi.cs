/*
 * Applies one stamp to a document over a client-streaming gRPC call. It first fills a single Info
 * message with the placement settings shared by every stamper, plus the settings for whichever
 * stamper subtype was passed in. It then streams that subtype's content: image bytes for an
 * ImageStamper, or text for the others (HTML, plain text or a barcode value). The order is Info
 * first, then content chunks, then completion, then the blocking wait for the reply. A server-side
 * failure comes back in the reply and is rethrown as a .NET exception.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Grpc.Core;
using IronPdf.Editing;
using IronPdf.GrpcLayer.Converters;
using IronPdf.GrpcLayer.Exceptions;
using IronPdf.GrpcLayer.Utils;
using ObviLia.Proto;

namespace IronPdf.GrpcLayer.Stamp
{
    /// <summary>
    /// Used for accessing <see cref="PdfDocument"/> static API
    /// </summary>
    internal static class StampApi
    {
        /// <summary>
        /// When pageIndexesToStamp is null, TargetPagesIndexes is left empty rather than filled
        /// with any indexes.
        /// </summary>
        internal static void Stamp(PdfDocumentId pdfDocumentId, Stamper stamp,IEnumerable<int> pageIndexesToStamp = null)
        {
            var client = Access.EnsureConnection();
            // These defaults keep both values non-null for the chunk loops below. An ImageStamper
            // without an ImageUri streams an empty byte array, and a stamper matched by no case
            // streams the empty string.
            string stampContent = "";
            byte[] imageContent = new byte[] { };
            var info = new ApplyStampRequestStream.Types.Info
            {
                Document = pdfDocumentId.ToProto(),
                Opacity = stamp.Opacity,
                Rotation = stamp.Rotation,
                HorizontalAlignment = StampConverter.ToProto(stamp.HorizontalAlignment),
                VerticalAlignment = StampConverter.ToProto(stamp.VerticalAlignment),
                HorizontalOffset = StampConverter.ToProto(stamp.HorizontalOffset),
                VerticalOffset = StampConverter.ToProto(stamp.VerticalOffset),
                Scale = stamp.Scale,
                IsStampBehindContent = stamp.IsStampBehindContent
            };

            // Each size limit is copied only when set, so an unset limit leaves the proto field
            // unset rather than converting a null.
            if (stamp.MaxWidth != null)
            {
                info.MaxWidth = StampConverter.ToProto(stamp.MaxWidth);
            }

            if (stamp.MaxHeight != null)
            {
                info.MaxHeight = StampConverter.ToProto(stamp.MaxHeight);
            }

            if (stamp.MinWidth != null)
            {
                info.MinWidth = StampConverter.ToProto(stamp.MinWidth);
            }

            if (stamp.MinHeight != null)
            {
                info.MinHeight = StampConverter.ToProto(stamp.MinHeight);
            }

            if(stamp.Hyperlink != null)
            {
                info.Hyperlink = stamp.Hyperlink;
            }

            if(pageIndexesToStamp != null)
            {
                info.TargetPagesIndexes.AddRange(pageIndexesToStamp);
            }

            // Only the matching subtype's info field on the Info message is filled. That subtype
            // also decides whether stampContent or imageContent is filled.
            switch (stamp)
            {

                case HtmlStamper htmlStamper:
                    var htmlInfo = new HtmlStamperInfo
                    {
                        CssMediaType = htmlStamper.CssMediaType.ToProto(),
                        Timeout = htmlStamper.Timeout,
                        RenderDelay = htmlStamper.RenderDelay,
                    };

                    // The base URL is sent as an absolute URI string and only when one is given.
                    if (htmlStamper.HtmlBaseUrl != null)
                    {
                        htmlInfo.BaseUrl = htmlStamper.HtmlBaseUrl.AbsoluteUri;
                    }

                    info.HtmlStamper = htmlInfo;
                    stampContent = htmlStamper.Html;
                    break;

                case TextStamper textStamper:

                    // Both colors travel as their ToString text, not as numeric components.
                    var textInfo = new TextStamperInfo
                    {
                        FontFamily = textStamper.FontFamily,
                        FontSize = textStamper.FontSize,
                        IsBold = textStamper.IsBold,
                        IsItalic = textStamper.IsItalic,
                        IsUnderline = textStamper.IsUnderline,
                        IsStrikethrough = textStamper.IsStrikethrough,
                        UseGoogleFont = textStamper.UseGoogleFont,
                        BackgroundColor = textStamper.BackgroundColor.ToString(),
                        TextColor = textStamper.Color.ToString()
                    };
                    info.TextStamper = textInfo;
                    stampContent = textStamper.Text;
                    break;

                // For barcodes, the encoded value goes out as stampContent and Width/Height go out
                // as pixel sizes.
                case BarcodeStamper barcodeStamper:
                    var barcodeInfo = new BarcodeStamperInfo
                    {
                        BarcodeType = StampConverter.EnumToProto(barcodeStamper.BarcodeType),
                        WidthPx = barcodeStamper.Width,
                        HeightPx = barcodeStamper.Height
                    };
                    info.BarcodeStamper = barcodeInfo;
                    stampContent = barcodeStamper.Value;
                    break;

                case ImageStamper imageStamper:
                    var imageInfo = new ImageStamperInfo
                    {
                    };
                    info.ImageStamper = imageInfo;

                    // A file URI is read from its LocalPath on disk. Any other URI is downloaded
                    // with WebClient before the call starts, so a failed read or download throws
                    // before anything is sent.
                    if (imageStamper.ImageUri != null)
                    {
                        if (imageStamper.ImageUri.IsFile)
                        {
                            imageContent = System.IO.File.ReadAllBytes(imageStamper.ImageUri.LocalPath);
                        }
                        else
                        {
                            using (var wc = new WebClient())
                            {
                                imageContent = wc.DownloadData(imageStamper.ImageUri);
                            }
                        }
                    }

                    break;
            }

            using (var call = client.PdfDocument_Stamp_ApplyStamp())
            {

                // The Info message must be written first; only content chunks follow it on the
                // stream.
                call.RequestStream
                    .WriteAsync(new ApplyStampRequestStream { Info = info })
                    .Wait();

                // The branch tests the stamper type, not the byte count, so an ImageStamper never
                // sends stampContent even when imageContent is empty.
                if(stamp is ImageStamper)
                {
                    foreach (var chunk in imageContent.Chunk())
                    {
                        call.RequestStream
                            .WriteAsync(new ApplyStampRequestStream { StampImageBytes = Google.Protobuf.ByteString.CopyFrom(chunk) })
                            .Wait();
                    }
                }
                else
                {
                    foreach (var chunk in stampContent.Chunk())
                    {
                        call.RequestStream
                            .WriteAsync(new ApplyStampRequestStream { StampValue = new string(chunk) })
                            .Wait();
                    }
                }

                // Completing the request stream marks the end of content. ResponseAsync.Result
                // then blocks until the server returns its single reply.
                call.RequestStream.CompleteAsync().Wait();
                var response = call.ResponseAsync.Result;

                // A reply carrying an exception is converted and thrown. Otherwise the stamp
                // succeeded, and nothing is returned.
                if (response.ResultOrExceptionCase == EmptyResult.ResultOrExceptionOneofCase.Exception)
                {
                    throw ExceptionConverter.FromProto(response.Exception);
                }
            }
        }
    }
}
