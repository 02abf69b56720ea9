/*
 * Node type derived from ywnjad that holds the node passed at construction, an optional ywnjah
 * link, a public boolean flag and a PdfSharp XMatrix exposed through yoqakv. The constructor used
 * decides the wiring. The first stores only the owner. The second runs a step loop that can store
 * the link and point the link's poeido back at this node. The third registers the new node as the
 * container's wpvwkm. uejwee sets the flag from ywnjqh.llstbb(1), and uejwef does nothing.
 */
namespace IronPdf.Extensions
{
    internal sealed class ywnizf : ywnjad
    {
        private readonly ywnjad owner;
        private PdfSharp.Drawing.XMatrix transform;
        /// <summary>
        /// Only the second constructor sets this field; it receives link, and its poeido is then
        /// pointed back at this node.
        /// </summary>
        internal ywnjah onykvh;

        /// <summary>
        /// Only uejwee writes this flag among the shown members, so it stays false until uejwee
        /// runs.
        /// </summary>
        public bool onykvi;

        public ywnizf(ywnjad ownerNode)
        {
            owner = ownerNode;
        }

        /// <summary>
        /// Stores the owner first, then runs a step loop in which step selects the next case and
        /// primary, secondary and branch carry values returned by ywnjqh.llstbb, ywngjv.kvmfey and
        /// ywngpt.qdafes; which field writes happen, and in what order, follows entirely from those
        /// returned values.
        /// </summary>
        public ywnizf(ywnjad ownerNode, ywnjah link)
        {
            owner = ownerNode;
            int step = 0;
            int primary = 0;
            int secondary = 0;
            int branch = 0;
            // The loop ends only when step becomes negative, and the only place that sets it
            // negative is the primary 213 branch inside case 5; if the returned values never lead
            // there, the constructor does not return.
            while (step >= 0)
            {
                switch (step)
                {
                    case 0:
                        primary = ywnjqh.llstbb(49);
                        secondary = ywngjv.kvmfey(87);
                        step = 1;
                        break;

                    case 1:
                        // Case 1 folds a second returned value into secondary with XOR, so the
                        // value that case 5 later compares against -208 to -205 combines two calls
                        // rather than coming from either alone.
                        secondary ^= ywnjqh.llstbb(343);
                        step = 2;
                        break;

                    case 2:
                        branch = ywnjqh.llstbb(83);
                        step = 3;
                        break;

                    case 3:
                        branch ^= ywnjqh.llstbb(308);
                        // Subtracting 201 maps branch values 201 to 204 onto the four routes; any
                        // other value sends control back to case 2, which loads a new branch
                        // before case 3 tries again.
                        switch (branch - 201)
                        {
                            case 0:
                                step = 5;
                                break;

                            case 1:
                                step = 6;
                                break;

                            case 2:
                                // Returning to case 3 with branch set to 27 means the next pass
                                // XORs 27 with llstbb(308) instead of using a freshly loaded
                                // value.
                                branch = 27;
                                step = 3;
                                break;

                            case 3:
                                step = 1;
                                break;

                            default:
                                step = 2;
                                break;
                        }

                        break;

                    case 4:
                        primary ^= ywnjqh.llstbb(296);
                        step = 6;
                        break;

                    case 5:
                        // Only a secondary of -208 reaches the field writes: -207 restarts at case
                        // 0, -206 sets secondary to -3 and passes through case 1 again, -205 goes
                        // to case 4, and any other value loads a new branch and returns to case 3.
                        switch (secondary)
                        {
                            case -208:
                                switch (primary)
                                {
                                    case 210:
                                        // This write goes through onykvh, so it depends on the 211
                                        // branch having already stored link in that field on an
                                        // earlier pass.
                                        onykvh.poeido = this;
                                        primary = 18;
                                        step = 4;
                                        break;

                                    case 211:
                                        // The link is stored here, and primary takes a newly
                                        // returned value, so the next passes through case 4 and
                                        // case 5 choose their branch from that value.
                                        onykvh = link;
                                        primary = ywnjqh.llstbb(79);
                                        step = 4;
                                        break;

                                    case 212:
                                        primary = 19;
                                        step = 4;
                                        break;

                                    case 213:
                                        step = -1;
                                        break;

                                    default:
                                        // An unmatched primary forces secondary to -2 before case
                                        // 1 XORs it again, so the next case 5 check works from a
                                        // different secondary.
                                        secondary = -2;
                                        step = 1;
                                        break;
                                }

                                break;

                            case -207:
                                step = 0;
                                break;

                            case -206:
                                secondary = -3;
                                step = 1;
                                break;

                            case -205:
                                step = 4;
                                break;

                            default:
                                branch = ywnjqh.llstbb(84);
                                step = 3;
                                break;
                        }

                        break;

                    case 6:
                        // Case 6 loads secondary from a third source and sets branch to 28, so
                        // case 3 next XORs 28 rather than a value it has just loaded.
                        secondary = ywngpt.qdafes(84);
                        branch = 28;
                        step = 3;
                        break;
                }
            }
        }

        /// <summary>
        /// Assigns this node to container.wpvwkm during construction, after owner is stored, so the
        /// container refers to the node as soon as it exists.
        /// </summary>
        public ywnizf(ywnjad ownerNode, ywnjae container)
        {
            owner = ownerNode;
            container.wpvwkm = this;
        }

        public void uejwee()
        {
            // The flag is true exactly when ywnjqh.llstbb(1) returns a non-zero value on this
            // call; it is not fixed at construction.
            onykvi = ywnjqh.llstbb(1) != 0;
        }

        /// <summary>
        /// Has an empty body; calling it changes no state.
        /// </summary>
        public void uejwef()
        {
        }

        /// <summary>
        /// Plain get and set over transform with no validation; until it is set, it holds
        /// default(XMatrix).
        /// </summary>
        public PdfSharp.Drawing.XMatrix yoqakv
        {
            get
            {
                return transform;
            }

            set
            {
                transform = value;
            }
        }
    }
}
