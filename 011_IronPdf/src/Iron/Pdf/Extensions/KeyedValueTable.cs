/*
 * Builds a string-to-integer lookup table the first time it is read and hands the same dictionary
 * instance to every later caller. Each key and each value comes from a call into another class.
 * Those calls run once per entry, during the first read of Entries, so their cost is paid only
 * then.
 */
using System.Collections.Generic;

namespace Iron.Pdf.Extensions;

static class KeyedValueTable
{
    /// <summary>
    /// Stays null until the first read of Entries. After that it holds the only instance, so a
    /// caller that changes the returned dictionary changes what every later caller sees.
    /// </summary>
    static Dictionary<string, int> entries;

    /// <summary>
    /// Exposes the cached table, and reading it is the only thing that triggers construction.
    /// </summary>
    public static Dictionary<string, int> Entries
    {
        get
        {
            // A null field means the table has not been built yet, or an earlier build threw
            // before the assignment took place.
            if (entries == null)
            {
                // The collection initializer calls Add for each pair. If two key calls yield the
                // same string, an ArgumentException escapes and the field stays null, so the next
                // read tries the whole build again. Every value comes from the same call with
                // argument 0.
                entries = new Dictionary<string, int>
                        {
                            { pbwwgt.bsxpjy(559638), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(559754), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(559826), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(560021), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(560101), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(559183), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(559429), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(559505), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(587340), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(587417), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(587631), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(587704), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(586823), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(586898), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(587047), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(587144), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(586282), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(586443), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(586523), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(586660), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(586743), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(585940), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(586043), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(586160), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(589312), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(589508), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(589589), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(589691), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(589775), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(588832), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(588938), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(588997), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(589095), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(589195), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(589275), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(588343), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(588434), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(588521), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(588596), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(587850), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(587908), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(588165), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(588267), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(583389), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(583468), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(583550), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(582656), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(582736), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(582960), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(583044), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(582190), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(582311), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(582455), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(582555), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(581677), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(581757), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(581891), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(581985), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(582079), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(585245), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(585325), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(585423), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(585490), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(585598), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(585672), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(584708), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(584833), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(584917), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(584995), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(585097), pbwwgu.bsxpkb(0) },{ pbwwgt.bsxpjy(585189), pbwwgu.bsxpkb(0) },    };
            }
            // Returns the cached reference itself, not a copy.
            return entries;
        }
    }

}
