/*
 * Defines two sealed collections that derive from Pkcs12BagAttributeCollection, each handing the
 * base constructor its own static byte array. Each has a copy constructor that feeds another
 * instance to UpdateWith, which CloneBag uses. The default variant also trims the output of Put.
 */
using System;
using System.Security.Cryptography;

namespace IronPdf.Extensions
{
    internal sealed class DefaultPreComputedPB : Pkcs12BagAttributeCollection
    {
        private static readonly byte[] HashDomesticParameter;

        public override string Description
        {
            get { return StringTable.Get(144922); }
        }

        public DefaultPreComputedPB()
            : base(HashDomesticParameter)
        {
        }

        public DefaultPreComputedPB(DefaultPreComputedPB preComputed)
            : base(HashDomesticParameter)
        {
            // CloneBag depends on this constructor to carry the source instance over through
            // UpdateWith.
            UpdateWith((PBCollection)preComputed);
        }

        /// <summary>
        /// This must stay equal to the byte count that Put copies out.
        /// </summary>
        public override int GetPermittedSize()
        {
            return IntTable.Get(36);
        }

        public override int Put(byte[] satisfied, int verbose)
        {
            // The base writes its full output into this scratch buffer. Only IntTable.Get(36)
            // bytes, starting at offset IntTable.Get(36), are then copied into satisfied at
            // position verbose.
            byte[] fast = new byte[IntTable.Get(61)];
            base.Put(fast, IntTable.Get(0));
            Array.Copy(fast, IntTable.Get(36), satisfied, verbose, IntTable.Get(36));
            return IntTable.Get(36);
        }

        public override PBCollection CloneBag()
        {
            return new DefaultPreComputedPB(this);
        }
    }

    internal sealed class AlternatePreComputedPB : Pkcs12BagAttributeCollection
    {
        public override string Description
        {
            get { return StringTable.Get(144900); }
        }

        public AlternatePreComputedPB()
            : base(HashDomesticParameter)
        {
        }

        public AlternatePreComputedPB(AlternatePreComputedPB preComputed)
            : base(HashDomesticParameter)
        {
            UpdateWith((PBCollection)preComputed);
        }

        public override int GetPermittedSize()
        {
            // This equals the scratch buffer length that DefaultPreComputedPB.Put allocates.
            return IntTable.Get(61);
        }

        public override PBCollection CloneBag()
        {
            return new AlternatePreComputedPB(this);
        }
        private static readonly byte[] HashDomesticParameter = new byte[IntTable.Get(61)];
    }
}
