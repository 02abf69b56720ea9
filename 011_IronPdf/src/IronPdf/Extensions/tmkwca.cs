/*
 * Builds one layout-structure entry per page and passes the whole list on under a single key.
 * xnglxn resolves the page source through tmkwbh.negywg and stores it in the source field.
 * AddPages then walks the pages and AddPage turns each page's structure data into a tmkwdz. That
 * entry holds scalar values, an identifier set, two optional nested areas and three box lists.
 * Each box-list item is read between BeginBoxes and EndBoxes, and AddIgnoredAreas attaches
 * matching ignored areas when the settings flags allow.
 */
namespace IronPdf.Extensions;

using System;
using System.Collections.Generic;

/// <summary>
/// Adds the layout structure of every page to the dictionary.
/// </summary>
internal sealed class tmkwca : tmkwbv
{
    /// <summary>
    /// The settings for the conversion.
    /// </summary>
    private readonly tmkwcs settings;

    /// <summary>
    /// The source of the pages.
    /// </summary>
    private tmkwcl source;

    /// <summary>
    /// Initializes a new instance of the <see cref="tmkwca" /> class.
    /// </summary>
    /// <param name="bag">The bag.</param>
    /// <param name="bah">The settings.</param>
    public tmkwca(tmkwdz bag, tmkwcs bah) : base(bag)
    {
        // Read later by AddPage and AddIgnoredAreas: foncrn and foncro decide whether ignored
        // areas are attached, and foncrq supplies an optional name filter.
        settings = bah;
    }

    /// <summary>
    /// Performs the necessary conversion and adds the resulting data to the dictionary.
    /// </summary>
    public override void xnglxn()
    {
        // If no tmkwcl can be resolved, the method returns with nothing handed on and source left
        // unchanged.
        var blr = (tmkwcl)tmkwbh.negywg.wnhqlo(typeof(tmkwcl));
        if (blr == null)
        {
            return;
        }

        // Must be assigned before AddPages runs, because AddPages reads source.hhobig; reversing
        // the two steps would read a null or earlier source.
        source = blr;

        var bdc = new List<tmkwdz>();
        AddPages(bdc);

        // The list is passed on even when empty, which happens if there are no pages or every page
        // failed.
        tipaqc.lurqak(tmkwoh.acrifb(tmlesr.cilcds(85984), tmless.cilcdv(1505)), bdc);
    }

    /// <summary>
    /// Adds all of the pages to the list.
    /// </summary>
    /// <param name="pages">The list of page data.</param>
    private void AddPages(List<tmkwdz> pages)
    {
        // A failure in one page is reported through vcejmi and only that page is left out; the
        // loop goes on with the next page.
        foreach (var pageData in source.hhobig)
        {
            var data = new tmkwdz();
            try
            {
                AddPage(data, pageData);
                // The entry is added only after AddPage returns, so a half-filled entry never
                // reaches the list.
                pages.Add(data);
            }
            catch (Exception ex)
            {
                vcejmi(ex);
            }
        }
    }

    /// <summary>
    /// Converts the page data.
    /// </summary>
    /// <param name="baj">The data of the page.</param>
    /// <param name="bak">The page.</param>
    private void AddPage(tmkwdz baj, tmkwcq bak)
    {
        // A page without structure data leaves baj empty; AddPages still adds that empty entry.
        if (bak.nfjvvx == null)
        {
            return;
        }

        var structureData = bak.nfjvvx;

        // Four scalar values are copied straight across, two through lurqaj and two through
        // lurqam.
        baj.lurqaj(tmkwoh.acrifb(tmlesr.cilcds(85913), tmless.cilcdv(1492)), structureData.wcwbkm);
        baj.lurqam(tmkwoh.acrifb(tmlesr.cilcds(85944), tmless.cilcdv(1506)), structureData.wcwbkk);
        baj.lurqam(tmkwoh.acrifb(tmlesr.cilcds(85933), tmless.cilcdv(1507)), structureData.wcwbkj);
        baj.lurqaj(tmkwoh.acrifb(tmlesr.cilcds(85844), tmless.cilcdv(1508)), structureData.wcwbkl);

        // When the collection is null or empty, the key is left out entirely rather than written
        // with an empty set.
        ICollection<string> entryIdentList = structureData.wcwbkq;
        if (entryIdentList != null)
        {
            if (entryIdentList.Count != 0)
            {
                var dictionaryData = new tmkwdy();
                foreach (var identifier in entryIdentList)
                {
                    dictionaryData.Add(identifier);
                }

                baj.lurqak(tmkwoh.acrifb(tmlesr.cilcds(85832), tmless.cilcdv(1509)), dictionaryData);
            }
        }

        // The nested entry and its key exist only when the area is present.
        var unionArea = structureData.wcwbko;
        if (unionArea != null)
        {
            var tmkwdz = new tmkwdz();
            tmkwdz.lurqaj(tmkwoh.acrifb(tmlesr.cilcds(85871), tmless.cilcdv(1510)), unionArea.hslcnv);
            tmkwdz.lurqaj(tmkwoh.acrifb(tmlesr.cilcds(85765), tmless.cilcdv(1511)), unionArea.hslcnx);
            tmkwdz.lurqaj(tmkwoh.acrifb(tmlesr.cilcds(85799), tmless.cilcdv(1512)), unionArea.Name);
            tmkwdz.lurqaj(tmkwoh.acrifb(tmlesr.cilcds(85933), tmless.cilcdv(1507)), unionArea.hslcnu);
            baj.lurqak(tmkwoh.acrifb(tmlesr.cilcds(85204), tmless.cilcdv(1021)), tmkwdz);
        }

        // Same pattern as the area above, with three values in the nested entry.
        var firstCharArea = structureData.wcwbkp;
        if (firstCharArea != null)
        {
            var tmkwdz2 = new tmkwdz();
            tmkwdz2.lurqaj(tmkwoh.acrifb(tmlesr.cilcds(85799), tmless.cilcdv(1512)), firstCharArea.Name);
            tmkwdz2.lurqaj(tmkwoh.acrifb(tmlesr.cilcds(85197), tmless.cilcdv(1513)), firstCharArea.meqlih);
            tmkwdz2.lurqaj(tmkwoh.acrifb(tmlesr.cilcds(85933), tmless.cilcdv(1507)), firstCharArea.meqlig);
            baj.lurqak(tmkwoh.acrifb(tmlesr.cilcds(85243), tmless.cilcdv(1514)), tmkwdz2);
        }

        // One entry is built per char area, and the list key is written only if at least one entry
        // was built.
        var charAreas = structureData.wcwbku;
        if (charAreas.Count != 0)
        {
            var list = new List<tmkwdz>();
            foreach (var charArea in charAreas)
            {
                var list3 = new tmkwdz();
                // BeginBoxes runs before the reads and EndBoxes runs in finally, so every ikbhsh
                // call on a tmkwdb is matched by ikbhsi even if a read or AddIgnoredAreas throws;
                // such an exception then reaches AddPages, which drops the page.
                BeginBoxes(charArea.yqbrfp);
                try
                {
                    list3.lurqaj(tmkwoh.acrifb(tmlesr.cilcds(85933), tmless.cilcdv(1507)), charArea.yqbrfq);
                    list3.lurqak(tmkwoh.acrifb(tmlesr.cilcds(85799), tmless.cilcdv(1512)), charArea.Name);
                    list3.lurqaj(tmkwoh.acrifb(tmlesr.cilcds(85913), tmless.cilcdv(1492)), charArea.yqbrfs);

                    // The foncrn flag gates ignored areas for char areas, which are looked up by
                    // name in the page's nfjvwb dictionary.
                    if (settings.foncrn)
                    {
                        AddIgnoredAreas(list3, charArea.Name, bak.nfjvwb);
                    }
                }
                finally
                {
                    EndBoxes(charArea.yqbrfp);
                }

                list.Add(list3);
            }

            if (list.Count != 0)
            {
                baj.lurqak(tmkwoh.acrifb(tmlesr.cilcds(85137), tmless.cilcdv(1515)), list);
            }
        }

        // Same shape as the char areas, but null-checked; ignored areas come from nfjvvz under the
        // same foncrn flag.
        var structureBoxes = structureData.wcwbks;
        if (structureBoxes != null)
        {
            if (structureBoxes.Count != 0)
            {
                var list4 = new List<tmkwdz>();
                foreach (var structure2 in structureBoxes)
                {
                    var list6 = new tmkwdz();
                    BeginBoxes(structure2.yqbrfp);
                    try
                    {
                        list6.lurqaj(tmkwoh.acrifb(tmlesr.cilcds(85933), tmless.cilcdv(1507)), structure2.yqbrfq);
                        list6.lurqak(tmkwoh.acrifb(tmlesr.cilcds(85799), tmless.cilcdv(1512)), structure2.Name);
                        list6.lurqaj(tmkwoh.acrifb(tmlesr.cilcds(85913), tmless.cilcdv(1492)), structure2.yqbrfs);

                        if (settings.foncrn)
                        {
                            AddIgnoredAreas(list6, structure2.Name, bak.nfjvvz);
                        }
                    }
                    finally
                    {
                        EndBoxes(structure2.yqbrfp);
                    }

                    list4.Add(list6);
                }

                if (list4.Count != 0)
                {
                    baj.lurqak(tmkwoh.acrifb(tmlesr.cilcds(85182), tmless.cilcdv(1516)), list4);
                }
            }
        }

        // Char details differ in two ways: the second value is converted through tmkwev.xfxtwk
        // rather than copied, and ignored areas are gated by foncro and taken from nfjvwa.
        var charDetailList = structureData.wcwbkt;
        if (charDetailList != null)
        {
            if (charDetailList.Count != 0)
            {
                var list7 = new List<tmkwdw>();
                foreach (var charDetail in charDetailList)
                {
                    var tmkwdw = new tmkwdz();
                    BeginBoxes(charDetail.yqbrfp);
                    try
                    {
                        tmkwdw.lurqaj(tmkwoh.acrifb(tmlesr.cilcds(85933), tmless.cilcdv(1507)), charDetail.yqbrfq);
                        tmkwdw.lurqak(tmkwoh.acrifb(tmlesr.cilcds(85799), tmless.cilcdv(1512)), charDetail.Name);
                        tmkwdw.lurqak(tmkwoh.acrifb(tmlesr.cilcds(85079), tmless.cilcdv(1517)), tmkwev.xfxtwk(charDetail.eliqgq, tmless.cilcdv(72)));

                        if (settings.foncro)
                        {
                            AddIgnoredAreas(tmkwdw, charDetail.Name, bak.nfjvwa);
                        }
                    }
                    finally
                    {
                        EndBoxes(charDetail.yqbrfp);
                    }

                    list7.Add(tmkwdw);
                }

                if (list7.Count != 0)
                {
                    baj.lurqak(tmkwoh.acrifb(tmlesr.cilcds(85063), tmless.cilcdv(1518)), list7);
                }
            }
        }
    }

    /// <summary>
    /// Adds the areas to ignore that belong to the named item.
    /// </summary>
    /// <param name="bal">The data of the item.</param>
    /// <param name="bam">The name of the item.</param>
    /// <param name="ban">The areas to ignore.</param>
    private void AddIgnoredAreas(tmkwdz bal, string bam, IDictionary<tmkwcp, tmkwco> ban)
    {
        // An empty dictionary returns before any work, leaving bal unchanged.
        if (ban.Count == 0)
        {
            return;
        }

        var list = new List<string>();
        // The filter comes from settings.foncrq; when it is null or empty, keys are not filtered
        // on dtgeof at all.
        var orientationResult = settings.foncrq;
        if (orientationResult != null)
        {
            list.AddRange(settings.foncrq);
        }

        var list2 = new List<tmkwdz>();
        foreach (var keyValue in ban)
        {
            var key = keyValue.Key;
            // Only keys whose dtgeoe equals the item name are kept; for the name "A" and keys
            // ("A","x") and ("B","x"), only the first one passes.
            if (key.dtgeoe != bam)
            {
                continue;
            }

            // With a filter of ["x"], the key ("A","y") is skipped; with no filter, the same key
            // would be kept.
            if (list.Count != 0 && !list.Contains(key.dtgeof))
            {
                continue;
            }

            var value = keyValue.Value;

            var index = new tmkwdz();
            AddIgnoredArea(index, value);
            list2.Add(index);
        }

        // The key is written only if at least one area passed both checks.
        if (list2.Count != 0)
        {
            bal.lurqak(tmkwoh.acrifb(tmlesr.cilcds(85106), tmless.cilcdv(1519)), list2);
        }
    }

    /// <summary>
    /// Adds an area to ignore to the dictionary.
    /// </summary>
    /// <param name="bao">The data of the area.</param>
    /// <param name="bap">The area.</param>
    private void AddIgnoredArea(tmkwdz bao, tmkwco bap)
    {
        // Five fields of the area are copied, three through lurqak and two through lurqaj.
        bao.lurqak(tmkwoh.acrifb(tmlesr.cilcds(85099), tmless.cilcdv(1520)), bap.bnpprh);
        bao.lurqak(tmkwoh.acrifb(tmlesr.cilcds(84998), tmless.cilcdv(524)), bap.bnppri);
        bao.lurqak(tmkwoh.acrifb(tmlesr.cilcds(85024), tmless.cilcdv(1521)), bap.bnpprj);
        bao.lurqaj(tmkwoh.acrifb(tmlesr.cilcds(85442), tmless.cilcdv(1522)), bap.bnpprl);
        bao.lurqaj(tmkwoh.acrifb(tmlesr.cilcds(85473), tmless.cilcdv(1523)), bap.bnpprk);
    }

    /// <summary>
    /// Prepares the boxes before they are read.
    /// </summary>
    /// <param name="baq">The boxes.</param>
    private void BeginBoxes(IEnumerable<tmkwar> baq)
    {
        // Only items that are tmkwdb receive ikbhsh; any other tmkwar item is passed over.
        foreach (var item in baq)
        {
            if (item is tmkwdb tmkwdb)
            {
                tmkwdb.ikbhsh();
            }
        }
    }

    /// <summary>
    /// Releases the boxes after they have been read.
    /// </summary>
    /// <param name="bar">The boxes.</param>
    private void EndBoxes(IEnumerable<tmkwar> bar)
    {
        // Mirrors BeginBoxes by calling ikbhsi on the same items, and is always run from a finally
        // block.
        foreach (var item in bar)
        {
            if (item is tmkwdb tmkwdb)
            {
                tmkwdb.ikbhsi();
            }
        }
    }
}
