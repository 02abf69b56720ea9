/*
 * Converts bookmark messages from the remote service into the library's local bookmark types.
 * Collections that are null or empty give empty local collections. Destination enums travel as a
 * message that wraps an int.
 */
using IronPdf.GrpcLayer.Utils;
using ObviLia.Proto;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.GrpcLayer.Bookmark
{
    internal static class BookmarkConverter
    {
        internal static GrpcBookmarkCollection FromProto(this BookmarkCollection proto)
        {
            // Null and zero-count inputs share one path and yield an empty collection rather than
            // null.
            if (proto == null || proto.Bookmarks.Count == 0)
            {
                return new GrpcBookmarkCollection(new List<GrpcBookmark>());
            }

            return new GrpcBookmarkCollection(proto.Bookmarks.ToList().Select(x => x.FromProto()).ToList());
        }

        internal static GrpcBookmark FromProto(this ObviLia.Proto.Bookmark proto)
        {
            // The arguments go in this order: text, page index, parent text, destination, next
            // text, previous text.
            return new GrpcBookmark(proto.Text, proto.PageIndex, proto.ParentBookmarkText, proto.DestinationType.EnumFromProto(), proto.NextBookmarkText, proto.PreviousBookmarkText);
        }

        internal static BookmarkDescriptor FromProto(this ObviLia.Proto.BookmarkDescriptor proto)
        {
            BookmarkDescriptor descriptor = new BookmarkDescriptor();
            descriptor.Text = proto.Text;
            descriptor.PageIndex = proto.PageIndex;
            descriptor.Hierarchy = proto.Hierarchy;
            return descriptor;
        }

        internal static BookmarkDestinations EnumFromProto(this ObviLia.Proto.BookmarkDestinations input)
        {
            // A plain int cast: the numeric values on both sides must line up. An unknown number
            // becomes an undefined BookmarkDestinations value and does not throw.
            return (BookmarkDestinations)input.EnumValue;
        }

        /// <summary>
        /// The reverse of EnumFromProto: the enum's int value is wrapped in a new message.
        /// </summary>
        internal static ObviLia.Proto.BookmarkDestinations EnumToProto(this BookmarkDestinations input)
        {
            return new ObviLia.Proto.BookmarkDestinations()
            {
                EnumValue = (int) input
            };
        }

        internal static List<BookmarkDescriptor> FromProto(this BookmarkDescriptorCollection proto)
        {
            if (proto == null || proto.BookmarkDescriptors.Count == 0)
            {
                return new List<BookmarkDescriptor>();
            }

            // Each descriptor is copied field by field into a new BookmarkDescriptor.
            return proto.BookmarkDescriptors.ToList().Select(x => x.FromProto()).ToList();
        }
    }
}
