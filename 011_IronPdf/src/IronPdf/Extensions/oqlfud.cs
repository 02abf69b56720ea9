/*
 * Represents a value made of three integer components plus the position it holds in a
 * document-level table. Equality and hashing use only the three components. Most constructors, and
 * vtybcd, get tableIndex by passing this object to the document's avau().rnuwcp when a document is
 * attached. The protected constructor takes the index directly instead. vtybce writes the
 * components and ohwlpk(Stream) writes the index.
 */
using System.IO;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    internal sealed class oqlfud : oqlftm, oqlftk, oqlftj, oqlfrm
    {
        private const byte Separator = 59;
        private readonly int thirdComponent;
        private int tableIndex;
        private readonly int secondComponent;
        private readonly int firstComponent;
        /// <summary>
        /// Takes the index as given and does not register with the document, so the caller must
        /// supply an index that matches the table.
        /// </summary>
        protected internal oqlfud(oqlfwe document, int first, int second, int third, int index) : base(document)
        {
            this.firstComponent = first;
            this.secondComponent = second;
            this.thirdComponent = third;
            this.tableIndex = index;
        }
        /// <summary>
        /// When other is null, the three components keep their default of 0, but the index is still
        /// requested from the document.
        /// </summary>
        public oqlfud(oqlfwe document, oqlfud other) : base(document)
        {
            if (other != null)
            {
                this.firstComponent = other.ohwlpn();
                this.secondComponent = other.ohwlpm();
                this.thirdComponent = other.ohwlpk();
            }
            // cmwwwq is the document held by the base class; without one, tableIndex stays at its
            // default of 0.
            if (this.cmwwwq != null)
                this.tableIndex = this.cmwwwq.avau().rnuwcp(this);
        }
        public oqlfud(oqlfwe document, oqlfqm source) : base(document)
        {
            if (source != null)
            {
                this.firstComponent = source.kcojus;
                this.secondComponent = source.kcojur;
                this.thirdComponent = source.kcojuq;
            }
            if (this.cmwwwq != null)
                this.tableIndex = this.cmwwwq.avau().rnuwcp(this);
        }
        public oqlfud(oqlfwe document, int first, int second, int third) : base(document)
        {
            this.firstComponent = first;
            this.secondComponent = second;
            this.thirdComponent = third;
            if (this.cmwwwq != null)
                this.tableIndex = this.cmwwwq.avau().rnuwcp(this);
        }
        /// <summary>
        /// tableIndex is not compared, so two instances at different table positions but with the
        /// same three components are equal. Null, or an object of another type, takes the first
        /// branch.
        /// </summary>
        public override bool Equals(object obj)
        {
            oqlfud other = obj as oqlfud;
            if (other == null)
                return oqlkwl.mkhgyn(0) != 0;
            else
            {
                if (this.firstComponent == other.ohwlpn() && this.secondComponent == other.ohwlpm())
                    return this.thirdComponent == other.ohwlpk();
                return oqlkwl.mkhgyn(0) != 0;
            }
        }
        public int ohwlpk()
        {
            return this.thirdComponent;
        }
        public int ohwlpl()
        {
            return this.tableIndex;
        }
        public int ohwlpm()
        {
            return this.secondComponent;
        }
        public override int GetHashCode()
        {
            // Combines the three components with shifts and bitwise OR. Only compared fields are
            // used, so equal instances always get equal hashes, while unequal ones can still
            // collide when shifted bits overlap.
            return this.firstComponent << oqlkwl.mkhgyn(35) | this.secondComponent << oqlkwl.mkhgyn(4) | this.thirdComponent;
        }
        public int ohwlpn()
        {
            return this.firstComponent;
        }
        /// <summary>
        /// Rebinding to a document requests tableIndex again, so the index reflects the new
        /// document's table rather than the previous one.
        /// </summary>
        public override void vtybcd(oqlfwe document)
        {
            base.vtybcd(document);
            if (this.cmwwwq != null)
                this.tableIndex = this.cmwwwq.avau().rnuwcp(this);
        }
        /// <summary>
        /// An IOException from either write is caught and discarded, so a failed write can leave
        /// partial output on the stream without any signal to the caller.
        /// </summary>
        public void ohwlpk(Stream stream)
        {
            try
            {
                stream.Write(oqlfud.IndexKeyword, oqlkwl.mkhgyn(0), oqlfud.IndexKeyword.Length);
                byte[] bytes = this.athmat(this.tableIndex);
                stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
            }
            catch (IOException)
            {
            }
        }
        /// <summary>
        /// Writes nothing; this type's output comes from vtybce and ohwlpk(Stream) instead.
        /// </summary>
        public override void yasrdg(Stream stream)
        {
        }
        public void vtybce(Stream stream)
        {
            // Writes all three keyword byte arrays first, then the values in the order first,
            // third, one fixed byte, second. Changing that order changes the bytes produced.
            stream.Write(oqlfud.FirstKeyword, oqlkwl.mkhgyn(0), oqlfud.FirstKeyword.Length);
            stream.Write(oqlfud.SecondKeyword, oqlkwl.mkhgyn(0), oqlfud.SecondKeyword.Length);
            stream.Write(oqlfud.ThirdKeyword, oqlkwl.mkhgyn(0), oqlfud.ThirdKeyword.Length);
            byte[] bytes = this.athmat(this.firstComponent);
            stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
            bytes = this.athmat(this.thirdComponent);
            stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
            stream.WriteByte((byte)oqlkwl.mkhgyn(66));
            bytes = this.athmat(this.secondComponent);
            stream.Write(bytes, oqlkwl.mkhgyn(0), bytes.Length);
        }
        public void ohwlpl(Stream stream)
        {
        }
        /// <summary>
        /// These keyword byte arrays are built once, when the type is first used.
        /// </summary>
        private static readonly byte[] ThirdKeyword = oqlfqt.auxk(oqlkwk.mkhgyn(251967));
        private static readonly byte[] FirstKeyword = oqlfqt.auxk(oqlkwk.mkhgyn(251957));
        private static readonly byte[] SecondKeyword = oqlfqt.auxk(oqlkwk.mkhgyn(251952));
        private static readonly byte[] IndexKeyword = oqlfqt.auxk(oqlkwk.mkhgyn(251945));
    }
}
