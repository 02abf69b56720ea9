/*
 * Holds the header-level parts of a document: a preamble, registries for several item kinds, named
 * items, an element list, a trailer and replaceable header and footer values. The owning document
 * creates it and then calls omuked, which builds every part. Other methods would see null fields
 * if that call were skipped. Most methods forward to one registry. omukep wraps header and footer
 * into typed groups, writes shared markers when either group needs them, then writes the groups
 * and the trailer.
 */
using System.IO;
namespace IronPdf.Extensions;

internal sealed class fvdyll : fvdyis {
    private fvdylj preambleSection;
    private fvdyjk firstRegistry;
    private fvdyjm secondRegistry;
    private fvdygh footer;
    private fvdyln extraSection;
    /// <summary>
    /// Set by omukeo to any fvdygh, including null. omukep converts it into a typed group before
    /// writing.
    /// </summary>
    private fvdygh header;
    private fvdylp elementList;
    private fvdykv itemRegistry;
    private fvdylq trailerSection;
    private fvdyls settingsSection;
    private fvdyjo namedItems;
    private static readonly byte[] closingMarkerBytes = fvdyfz.xkbtls (fvedlo.igfdbp (506514));
    private static readonly byte[] openingMarkerBytes = fvdyfz.xkbtls (fvedlo.igfdbp (506521));
    protected internal fvdyll (fvdylk document) : base(document) {
    }

    /// <summary>
    /// Always returns a new fvdyky of the given type. A null source gives an empty group, and
    /// fvdyky or fvdykx sources use their own constructor overloads.
    /// </summary>
    private fvdyky omukec (fvdygh source, int type) {
        if (source == null) {
            return new fvdyky (ejuxuk, type);
        }
        if ((object)source is fvdyky) {
            return new fvdyky (ejuxuk, (fvdyky) ((object) source), type);
        }
        if ((object)source is fvdykx) {
            return new fvdyky (ejuxuk, (fvdykx) ((object) source), type);
        }
        return new fvdyky (ejuxuk, source, type);
    }

    protected internal void omuked () {
        preambleSection = new fvdylj (ejuxuk);
        // Header and footer start as groups of types 1 and 2, the same codes that omukep passes to
        // omukec.
        header = new fvdyky (ejuxuk, fvedlp.igfdbs (1));
        secondRegistry = new fvdyjm (ejuxuk);
        settingsSection = new fvdyls (ejuxuk);
        itemRegistry = new fvdykv (ejuxuk);
        namedItems = new fvdyjo (ejuxuk);
        trailerSection = new fvdylq (ejuxuk);
        extraSection = new fvdyln (ejuxuk);
        elementList = new fvdylp (ejuxuk);
        footer = new fvdyky (ejuxuk, fvedlp.igfdbs (2));
        firstRegistry = new fvdyjk (ejuxuk);
    }

    public void omukee (fvdylo element) {
        elementList.aiivdy (element);
    }

    public void omukef (fvdyks item) {
        itemRegistry.fuwlll (item);
    }

    public int omukeg (fvdyjj item) {
        return firstRegistry.mvrgpp (item);
    }

    public int omukeh (fvdyjl item) {
        return secondRegistry.ckolbm (item);
    }

    public int omukei (fvdyks item) {
        return itemRegistry.fuwllm (item);
    }

    public fvdykv omukej () {
        return itemRegistry;
    }

    public fvdylq omukek () {
        return trailerSection;
    }

    public fvdyjn omukel (string name) {
        return namedItems.cgddbx (name);
    }

    public void omukem (fvdyjn item) {
        namedItems.cgddby (item);
    }

    /// <summary>
    /// Null is accepted here, because omukec turns a null footer into an empty group.
    /// </summary>
    public void omuken (fvdygh value) {
        footer = value;
    }

    public void omukeo (fvdygh value) {
        header = value;
    }

    public void omukep (Stream output) {
        fvdyky headerGroup = omukec (header, fvedlp.igfdbs (1));
        fvdyky footerGroup = omukec (footer, fvedlp.igfdbs (2));
        // Either group needing the opening marker causes it to be written once for both. Both
        // groups are then notified, so neither writes it again.
        if (headerGroup.ypgkcw () || footerGroup.ypgkcw ()) {
            output.Write (openingMarkerBytes, fvedlp.igfdbs (0), openingMarkerBytes.Length);
            headerGroup.ypgkcy ();
            footerGroup.ypgkcy ();
        }
        // The closing marker follows the same shared rule as the opening marker.
        if (headerGroup.ypgkcv () || footerGroup.ypgkcv ()) {
            output.Write (closingMarkerBytes, fvedlp.igfdbs (0), closingMarkerBytes.Length);
            headerGroup.ypgkcx ();
            footerGroup.ypgkcx ();
        }
        // The footer group is written before the header group, and the trailer section comes last.
        footerGroup.yprnwy (output);
        headerGroup.yprnwy (output);
        trailerSection.bwinrn (output);
    }
}
