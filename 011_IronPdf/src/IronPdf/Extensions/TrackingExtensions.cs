/*
 * Fluent extension methods that fill in tracking data on a TrackingObject and return the same
 * object, so calls can be chained. UsingMetadata and UsingRegards create their record on first use
 * and then overwrite every field, so an omitted optional argument resets an earlier value to null.
 * The keyword methods share the object's KeywordsAccumulator: UsingKeywordsAccumulator resets it
 * to a single default keyword, and WithAccumulationKeywords drops that default before appending
 * the caller's keywords. WithAccumulationPublish appends to PublishAccumulator and refuses a name
 * that an existing entry already matches.
 */
using System;
using System.Linq;

namespace IronPdf.Extensions
{
    internal static partial class TrackingExtensions
    {
        public static T UsingMetadata<T>
            (
            this T src,
            string name,
            string subject = null,
            string author = null,
            string keywords = null,
            byte[] thumbnail = null
            ) where T : TrackingObject
        {
            if (src == null)
            {
                throw new System.ArgumentNullException(nameof(src));
            }

            if (name == null)
            {
                throw new System.ArgumentNullException("strName");
            }

            // The record is created only when absent, so a repeated call reuses and overwrites the
            // same instance rather than replacing it.
            if (src.PDFMetadata == null)
            {
                src.PDFMetadata = new PDFMetadata();
            }

            src.PDFMetadata.Name = name;

            src.PDFMetadata.Subject = subject;

            src.PDFMetadata.Author = author;

            src.PDFMetadata.Keywords = keywords;

            src.PDFMetadata.Thumbnail = thumbnail;

            return src;
        }

        public static T UsingRegards<T>
            (
            this T src,
            string name,
            string contact = null,
            string address = null,
            string comment = null,
            string title = null
            )
            where T : TrackingObject
        {
            if (src == null)
            {
                throw new System.ArgumentNullException(nameof(src));
            }

            if (name == null)
            {
                throw new System.ArgumentNullException("strName");
            }

            // As with the metadata, an existing record is kept and every field below is
            // overwritten, so omitted arguments become null.
            if (src.PDFRegards == null)
            {
                src.PDFRegards = new PDFRegards();
            }

            src.PDFRegards.Name = name;

            src.PDFRegards.Contact = contact;

            src.PDFRegards.Address = address;

            src.PDFRegards.Comment = comment;

            src.PDFRegards.Title = title;

            return src;
        }

        public static T UsingKeywordsAccumulator<T>
            (
            this T src
            )
            where T : TrackingObject
        {
            if (src == null)
            {
                throw new System.ArgumentNullException(nameof(src));
            }

            // Clearing first discards any keywords gathered earlier, so afterwards the list holds
            // exactly one entry, the default keyword.
            src.KeywordsAccumulator.Clear();

            src.KeywordsAccumulator.Add("IronPdf.com");

            return src;
        }

        public static T WithAccumulationKeywords<T>(this T src, params string[] strKeywords)
            where T : TrackingObject
        {
            if (src == null)
            {
                throw new System.ArgumentNullException(nameof(src));
            }

            if (strKeywords == null)
            {
                throw new System.ArgumentNullException("astrKeywords");
            }

            // The default seed is removed so it survives only until caller keywords are added. For
            // example, after a reset, WithAccumulationKeywords("a", "a", "b") leaves [a, b].
            src.KeywordsAccumulator.Remove("IronPdf.com");

            int intIndex = 0;

            while (intIndex < strKeywords.Length)
            {
                string strRecord = strKeywords[intIndex];

                // The Contains check keeps the list free of duplicates, including repeats within
                // the same argument array, and it preserves first-seen order.
                bool fNotIn = src.KeywordsAccumulator.Contains(strRecord) == false;

                if (fNotIn)
                {
                    src.KeywordsAccumulator.Add(strRecord);
                }

                intIndex += 1;
            }

            T ret = src;

            return ret;
        }

        public static T WithAccumulationPublish<T>
            (
            this T snd,
            string Name,
            string fileName
            )
            where T : TrackingObject
        {
            if (snd == null)
            {
                throw new System.ArgumentNullException(nameof(snd));
            }

            if (Name == null)
            {
                throw new System.ArgumentNullException(nameof(Name));
            }

            // Any existing entry whose MatchWith accepts Name counts as a duplicate.
            bool flag = snd.PublishAccumulator.FirstOrDefault((PVTInfo PI) => PI.MatchWith(Name)) != null;
            if (flag)
            {
                // The throw happens before anything is added, so the accumulator is unchanged when
                // a duplicate is rejected.
                throw new System.InvalidOperationException();
            }

            // fileName is not checked and is passed through as given, including null.
            PVTInfo publishA = new PVTInfo(Name, fileName);
            snd.PublishAccumulator.Add(publishA);

            return snd;
        }
    }
}
