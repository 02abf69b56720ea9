/*
 * Builds one page of a page group by splitting a height, derived from document dimensions and the
 * group's scale, into stacked containers, one per source item. It then serializes itself to a
 * Stream. The page reads the group's flags, mode, sizes, resources and height ratios both while
 * building and while writing. So the owning wwbkah must have its scale and ratios set before a
 * page is constructed. Output is the page dictionary, then each container's body, then a shared
 * separator, then optionally a second copy of the dictionary, then a closing marker.
 */
using System.Collections;
using System.IO;
namespace IronPdf.Extensions
{
    ///
    /// This class represents a single page in a PDF document.
    ///
    internal class wwbkag
: wwbjzr
    {
        /// <summary>
        /// Fixed byte fragments that WritePageDictionary and ytfqff emit verbatim between the
        /// computed numbers.
        /// </summary>
        private static readonly byte[] Mode1Bytes;
        private static readonly byte[] Mode3Bytes;
        private static readonly byte[] Mode0Bytes;
        private static readonly byte[] Mode2Bytes;
        private static readonly byte[] PageStartBytes;
        private static readonly byte[] BoxStartBytes;
        private static readonly byte[] BoxEndBytes;
        private static readonly byte[] BoxSeparatorBytes;
        private static readonly byte[] ContentsStartBytes;
        private static readonly byte[] BorderSeparator6;
        private static readonly byte[] BorderEndBytes;
        private static readonly byte[] BorderStartBytes;
        private static readonly byte[] BorderSeparator1;
        private static readonly byte[] BorderSeparator4;
        private static readonly byte[] BorderSeparator5;
        private static readonly byte[] BorderSeparator2;
        private static readonly byte[] BorderSeparator3;
        private static readonly byte[] PageEndBytes;
        private static readonly byte[] ModeEndBytes;
        private static readonly byte[] RangeBytes;
        private static readonly byte[] FlagBytes;
        private static readonly byte[] HeightPrefixBytes;
        private static readonly byte[] ParentEndBytes;
        /// <summary>
        /// Containers in build order; psotlt removes empty ones in place, and avea returns this
        /// same list, so callers that change it change the page.
        /// </summary>
        private System.Collections.ArrayList containers;
        private readonly wwbkah pageGroup;
        /// <summary>
        /// Position of the page within its group; it is compared against the group's aveh() limit
        /// to decide whether RangeBytes is written.
        /// </summary>
        private readonly int pageIndex;
        /// <summary>
        /// Scaled usable height set once by BuildContainers; each container gets a share of it, and
        /// it is also written into the page dictionary.
        /// </summary>
        private int contentHeight;
        protected internal wwbkag(
wwbkcj document,              wwbkah group,
            wwbjyh source,
             int index) :
            base(document)
        {
            // The group must be stored before BuildContainers runs, because that method reads the
            // group's scale and height ratios.
            pageGroup = group;
            pageIndex = index;
            BuildContainers(source);
        }
        protected internal wwbkag(
        wwbkcj document,        wwbkah group,            wwbkhl source,
            int index) :
            base(document)
        {
            pageGroup = group;
            pageIndex = index;
            BuildContainers(source);
        }
        private void BuildContainers(wwbkhl source)
        {
            containers = new System.Collections.ArrayList();
            // Starts from one document dimension minus two others (for example 800 - 40 - 40 =
            // 720), then scales that by the group's factor over a fixed divisor; the int cast
            // truncates any fraction.
            contentHeight = tswxfq.avgy().avhf().lwkjit()
                     - tswxfq.avgy().avhf().lwkjip()
                     - tswxfq.avgy().avhf().lwkjiq();
            contentHeight = (int)(contentHeight * pageGroup.qrgvjs() / wwbpct.aybk(25));
            int offset = wwbpct.dulxbi(0);
            int height = wwbpct.dulxbi(0);
            wwbkhj[] items = source.avpj();
            for (int index = wwbpct.dulxbi(0); index < items.Length; index += wwbpct.dulxbi(1))
            {
                // The ratio is taken at the same index as the item, so the group's ratio array
                // must be at least as long as items or indexing throws; avef returns a fresh copy
                // on every iteration.
                height = (int)(contentHeight * pageGroup.avef()[index] / wwbpct.aybk(25));
                // offset grows before it is assigned, so each container receives the running total
                // including its own height: heights 100 then 200 give offsets 100 then 300.
                offset += height;
                wwbkhj item = items[index];
                wwbkaf container = new wwbkaf(tswxfq, this, item);
                container.avdv(offset);
                container.ooerig(height);
                containers.Add(container);
            }
        }
        /// <summary>
        /// Emits the page dictionary: the document reference, the content height, optional flag and
        /// range fragments, a mode fragment, resources, an optional border, a box and a contents
        /// reference, followed by each container's ytfqfg part.
        /// </summary>
        private void WritePageDictionary(Stream output)
        {
            output.Write(PageStartBytes, wwbpct.dulxbi(0), PageStartBytes.Length);
            tswxfq.uffmkk(output);
            output.Write(ParentEndBytes, wwbpct.dulxbi(0), ParentEndBytes.Length);
            output.Write(HeightPrefixBytes, wwbpct.dulxbi(0), HeightPrefixBytes.Length);
            byte[] height = koplpk(contentHeight);
            output.Write(height, wwbpct.dulxbi(0), height.Length);
            if (pageGroup.avee())
                output.Write(FlagBytes, wwbpct.dulxbi(0), FlagBytes.Length);
            // RangeBytes is written for every page whose index is at or below the group's limit.
            if (pageIndex <= pageGroup.aveh())
                output.Write(RangeBytes, wwbpct.dulxbi(0), RangeBytes.Length);
            // Modes 3 and 8 share one fragment; any other mode value writes no mode fragment, but
            // ModeEndBytes is still written after the switch.
            switch (pageGroup.qrgvjq())
            {
                case 0:
                    output.Write(Mode0Bytes, wwbpct.dulxbi(0), Mode0Bytes.Length);
                    break;
                case 2:
                    output.Write(Mode2Bytes, wwbpct.dulxbi(0), Mode2Bytes.Length);
                    break;
                case 1:
                    output.Write(Mode1Bytes, wwbpct.dulxbi(0), Mode1Bytes.Length);
                    break;
                case 3:
                case 8:
                    output.Write(Mode3Bytes, wwbpct.dulxbi(0), Mode3Bytes.Length);
                    break;
            }
            output.Write(ModeEndBytes, wwbpct.dulxbi(0), ModeEndBytes.Length);
            wwbkae resources = pageGroup.avec();
            if (resources != null)
                resources.ytfqff(output);
            // The border block appears only when borderSize exceeds a fixed threshold; its value
            // is borderSize over a fixed factor, truncated to int, and is written four times
            // between separators.
            if (pageGroup.qrgvjr() > wwbpct.aybk(12))
            {
                byte[] border = koplpk((int)(pageGroup.qrgvjr() / wwbpct.aybk(27)));
                output.Write(BorderStartBytes, wwbpct.dulxbi(0), BorderStartBytes.Length);
                output.Write(border, wwbpct.dulxbi(0), border.Length);
                output.Write(BorderSeparator1, wwbpct.dulxbi(0), BorderSeparator1.Length);
                output.Write(BorderSeparator2, wwbpct.dulxbi(0), BorderSeparator2.Length);
                output.Write(border, wwbpct.dulxbi(0), border.Length);
                output.Write(BorderSeparator3, wwbpct.dulxbi(0), BorderSeparator3.Length);
                output.Write(BorderSeparator4, wwbpct.dulxbi(0), BorderSeparator4.Length);
                output.Write(border, wwbpct.dulxbi(0), border.Length);
                output.Write(BorderSeparator5, wwbpct.dulxbi(0), BorderSeparator5.Length);
                output.Write(BorderSeparator6, wwbpct.dulxbi(0), BorderSeparator6.Length);
                output.Write(border, wwbpct.dulxbi(0), border.Length);
                output.Write(BorderEndBytes, wwbpct.dulxbi(0), BorderEndBytes.Length);
            }
            output.Write(BoxStartBytes, wwbpct.dulxbi(0), BoxStartBytes.Length);
            // The box value is computed the same way as the border and written twice around a
            // separator.
            byte[] box = koplpk((int)(pageGroup.aved() / wwbpct.aybk(27)));
            output.Write(box, wwbpct.dulxbi(0), box.Length);
            output.Write(BoxSeparatorBytes, wwbpct.dulxbi(0), BoxSeparatorBytes.Length);
            output.Write(box, wwbpct.dulxbi(0), box.Length);
            output.Write(BoxEndBytes, wwbpct.dulxbi(0), BoxEndBytes.Length);
            output.Write(ContentsStartBytes, wwbpct.dulxbi(0), ContentsStartBytes.Length);
            tswxfq.uffmkk(output);
            // Each container writes its ytfqfg part here, inside the dictionary; its ytfqff body
            // is written later by ytfqff.
            for (int index = wwbpct.dulxbi(0); index < containers.Count; index += wwbpct.dulxbi(1))
            {
                ((wwbkaf)containers[index]).ytfqfg(output);
            }
        }
        ///
        /// Removes any empty sub-containers in the page.
        ///
        protected internal void psotlt()
        {
            // The index advances only when nothing is removed, because RemoveAt shifts later items
            // down: for [empty, empty, full], index 0 is removed twice, then full is kept.
            int index = 0;
            while (index < containers.Count)
            {
                if (((wwbkaf)containers[index]).avdy())
                    containers.RemoveAt(index);
                else
                    index += 1;
            }
        }
        ///
        /// Gets the content of the page.
        ///
        protected internal System.Collections.ArrayList avea()
            => containers;
        ///
        /// Gets the page group of the page.
        ///
        protected internal wwbkah aveb()
            => pageGroup;
        ///
        /// Writes the object as the PDF Notation to the given Stream.
        ///
        /// The Stream to write the object to.
        public override void ytfqff(Stream output)
        {
            // Writes the dictionary first, then each container's body, then the shared separator.
            WritePageDictionary(output);
            for (int index = wwbpct.dulxbi(0); index < containers.Count; index += wwbpct.dulxbi(1))
            {
                wwbkaf container = (wwbkaf)containers[index];
                container.ytfqff(output);
            }
            output.Write(wwbjzr.tswxfo, wwbpct.dulxbi(0), wwbjzr.tswxfo.Length);
            // When the document setting is on, the whole dictionary, including the container
            // ytfqfg parts, is written a second time before the end marker.
            if (tswxfq.avgz().qqxjlj())
                WritePageDictionary(output);
            output.Write(PageEndBytes, wwbpct.dulxbi(0), PageEndBytes.Length);
            tswxfq.uffmkk(output);
        }
    }
}
