/*
 * Holds three integers as the value's identity, plus a position obtained from a registry. The
 * public constructors copy the triple from raw numbers, another instance or a wwbjwr. When tswxfq
 * is set, they ask tswxfq.avgy().rknksu(this) for registryIndex. The protected internal
 * constructor takes the index as given. ytfqfe repeats that lookup after an owner change, and
 * yogrkz(Stream) writes indexPrefix followed by the encoded index.
 */
namespace IronPdf.Extensions
{
	internal class wwbkai : wwbjzr, wwbjzp, wwbjzo, wwbjxr
	{
        private const byte Semicolon = (byte)';';

        private static readonly byte[] firstToken;

        private static readonly byte[] secondToken;

        private static readonly byte[] indexPrefix;

        private static readonly byte[] fourthToken;

        private readonly int thirdValue;

        /// <summary>
        /// Not readonly because ytfqfe refreshes it; Equals ignores it, so equal instances may hold
        /// different indices.
        /// </summary>
        private int registryIndex;

        private readonly int secondValue;

        private readonly int firstValue;

        /// <summary>
        /// Sets the index directly and never calls rknksu, so construction leaves the registry
        /// untouched.
        /// </summary>
        protected internal wwbkai(wwbkcj owner, int first, int second, int third, int index)
            : base(owner)
        {
            firstValue = first;
            secondValue = second;
            thirdValue = third;
            registryIndex = index;
        }

        public wwbkai(wwbkcj owner, wwbkai source)
            : base(owner)
        {
            // A null source leaves all three values at zero, yet registration below still runs.
            if (source != null)
            {
                firstValue = source.yogrlc();
                secondValue = source.yogrlb();
                thirdValue = source.yogrkz();
            }

            if (tswxfq != null)
            {
                registryIndex = tswxfq.avgy().rknksu(this);
            }
        }

        public wwbkai(wwbkcj owner, wwbjwr source)
            : base(owner)
        {
            if (source != null)
            {
                firstValue = source.bjepox;
                secondValue = source.bjepow;
                thirdValue = source.bjepov;
            }

            if (tswxfq != null)
            {
                registryIndex = tswxfq.avgy().rknksu(this);
            }
        }

        public wwbkai(wwbkcj owner, int first, int second, int third)
            : base(owner)
        {
            firstValue = first;
            secondValue = second;
            thirdValue = third;
            if (tswxfq != null)
            {
                registryIndex = tswxfq.avgy().rknksu(this);
            }
        }

        /// <summary>
        /// Any argument that is null or not a wwbkai gives false. Otherwise it compares thirdValue,
        /// secondValue and firstValue in turn and stops at the first mismatch.
        /// </summary>
        public override bool Equals(object obj)
        {
            wwbkai other = obj as wwbkai;
            if (other == null)
            {
                return false;
            }

            if (thirdValue != other.yogrkz())
            {
                return false;
            }

            if (secondValue != other.yogrlb())
            {
                return false;
            }

            return firstValue == other.yogrlc();
        }

        public int yogrkz()
        {
            return thirdValue;
        }

        public int yogrla()
        {
            return registryIndex;
        }

        public int yogrlb()
        {
            return secondValue;
        }

        public override int GetHashCode()
        {
            // C# masks an int shift count to its low five bits, so << 35 acts as << 3; (1,1,1)
            // gives 8|16|1 = 25. Overlapping bits let different triples collide, which Equals
            // settles.
            return (firstValue << 35) | (secondValue << 4) | thirdValue;
        }

        public int yogrlc()
        {
            return firstValue;
        }

        public override void ytfqfe(wwbkcj owner)
        {
            base.ytfqfe(owner);
            // Runs after base.ytfqfe, so the lookup uses whatever tswxfq holds once the base has
            // taken the new owner.
            if (tswxfq != null)
            {
                registryIndex = tswxfq.avgy().rknksu(this);
            }
        }

        public void yogrkz(System.IO.Stream output)
        {
            // Writes indexPrefix, then koplpk's bytes for registryIndex; an IOException from
            // either write is caught and not rethrown.
            try
            {
                output.Write(indexPrefix, 0, indexPrefix.Length);
                System.IO.Stream stream = output;
                byte[] indexBytes = koplpk(registryIndex);
                byte[] bytesToWrite = indexBytes;
                stream.Write(indexBytes, 0, bytesToWrite.Length);
            }
            catch (System.IO.IOException)
            {
            }
        }

        public override void ytfqff(System.IO.Stream output)
        {
        }

        public void yogrla(System.IO.Stream output)
        {
        }

        /// <summary>
        /// Fills the byte arrays once, before any instance exists.
        /// </summary>
        static wwbkai()
        {
            firstToken = wwbjwy.avcj(wwbpcs.dulxbi(222619));
            fourthToken = wwbjwy.avcj(wwbpcs.dulxbi(222609));
            secondToken = wwbjwy.avcj(wwbpcs.dulxbi(222828));
            indexPrefix = wwbjwy.avcj(wwbpcs.dulxbi(222821));
        }
    }
}
