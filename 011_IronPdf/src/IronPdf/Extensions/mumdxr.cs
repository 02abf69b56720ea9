/*
 * Drives a mumdyc token builder from a sequence of mumdxx tokens passed to the mumdxm overrides.
 * xryfaq compares token.adnvsv with a fixed series of strings and, for the first match, updates
 * tokenOffset, builderPosition, currentToken or the builder itself. xryfas and xryfap move cursor
 * in opposite directions, and xryfap records the builder through tokenRecorder once cursor comes
 * back to zero. Call order matters: tokenBuilder is assigned only in the branch keyed 61911 and
 * currentToken only in the branch keyed 61473, and later branches dereference both without a null
 * check.
 */
namespace IronPdf.Extensions
{
    using System;

    /// <summary>
    /// Reads tokens from a byte source.
    /// </summary>
    internal sealed class mumdxr : mumdxm
    {
        /// <summary>
        /// The current token.
        /// </summary>
        private mumdye currentToken;

        /// <summary>
        /// The offset of the current token.
        /// </summary>
        private int tokenOffset;

        /// <summary>
        /// The cursor (position of the next char to read).
        /// </summary>
        private int cursor;

        /// <summary>
        /// Sink that receives the offset and the builder's text in xryfap; set only by the
        /// constructor that takes a source, so the parameterless constructor leaves it null.
        /// </summary>
        private mumdxc tokenRecorder;

        /// <summary>
        /// The current token builder.
        /// </summary>
        private mumdyc tokenBuilder;

        /// <summary>
        /// Index passed to tokenBuilder.vfgjag in the branch keyed 61473; it starts at -1, is reset
        /// to -1 when a new builder is set up, and is advanced before every lookup.
        /// </summary>
        private int builderPosition = -1;

        /// <summary>
        /// Initializes a new instance of the <see cref="mumdxr" /> class.
        /// </summary>
        public mumdxr()
            : base(null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="mumdxr" /> class
        /// with the specified source.
        /// </summary>
        /// <param name="source">
        /// The source <c>mumdxd</c>.
        /// </param>
        public mumdxr(mumdxd source)
            : base(source)
        {
            // The recorder comes from the source, so any reader built this way shares that
            // source's recorder.
            this.tokenRecorder = source.wetmbm();
        }

        /// <summary>
        /// When a builder exists, it is handed to lysxmi on the object returned by blavza.wetmbq(),
        /// the same call whose result is passed to the mumdyc constructor in xryfaq.
        /// </summary>
        public override bool xryfan()
        {
            // Skipped while no builder has been created, so calling this before xryfaq has set one
            // up only returns the result.
            if (this.tokenBuilder != null)
            {
                this.blavza.wetmbq().lysxmi(this.tokenBuilder);
            }

            return mumfwq.eyypbk(1) != 0;
        }

        /// <summary>
        /// The count argument is not read; the return value comes from mumfwq.eyypbk alone.
        /// </summary>
        public override bool xryfao(int count)
        {
            return mumfwq.eyypbk(1) != 0;
        }

        /// <summary>
        /// Reverses xryfas: cursor is lowered by the amount from mumfwq.eyypbk(1) and raised by the
        /// amount from the same call in xryfas.
        /// </summary>
        public override bool xryfap()
        {
            this.cursor -= mumfwq.eyypbk(1);
            // Recording happens only when the decrements bring cursor exactly to zero; a cursor
            // that goes below zero or never returns to zero records nothing.
            if (this.tokenBuilder != null && this.cursor == 0)
            {
                // Both values are passed as strings, the offset via int.ToString and the builder
                // via the ToString of whatever vfgjah returns.
                this.tokenRecorder.iqtncw(this.tokenOffset.ToString(), this.tokenBuilder.vfgjah().ToString());
                this.blavza.wetmbq().lysxmi(this.tokenBuilder);
            }

            return mumfwq.eyypbk(1) != 0;
        }

        /// <summary>
        /// Handles one token, returning a bool that the branches below set. The string checks run
        /// only while blavza.wetmcb() is true, and the wetmca checks that follow can override their
        /// outcome. If no branch sets finished, the result is decided at the end by
        /// blavza.wetmbh().
        /// </summary>
        public override bool xryfaq(mumdxx token)
        {
            bool result = mumfwq.eyypbk(1) != 0;
            // The cast keeps only the low eight bits before the comparison, so finished is true
            // only when those bits are not all zero; the same cast is used for every later
            // assignment to finished.
            bool finished = (byte)mumfwq.eyypbk(0) != 0;
            int kind;

            // The else-if chain tests token.adnvsv against each string in turn and only the first
            // equal string runs its branch; a token that matches none leaves result and finished
            // unchanged.
            if (this.blavza.wetmcb())
            {
                finished = (byte)mumfwq.eyypbk(1) != 0;
                // This branch sets tokenOffset, the value that xryfap later records as a string.
                if (token.adnvsv.Equals(mumfwt.eyypbu("", 59132)))
                {
                    result = mumfwq.eyypbk(1) != 0;
                    this.tokenOffset = mumfwq.eyypbk(0);
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 57797)))
                {
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 61911)))
                {
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    // The loop runs until the case that clears running is reached. Each pass XORs
                    // state with the value from mumfwq.eyypbk(2477), and the case it lands on does
                    // one step and sets the next state. The steps here reset cursor and
                    // builderPosition, create the builder and advance tokenOffset.
                    int state = mumfwq.eyypbk(106);
                    bool running = true;
                    while (running)
                    {
                        state ^= mumfwq.eyypbk(2477);
                        switch (state)
                        {
                            case 156:
                                result = mumfwq.eyypbk(1) != 0;
                                state = mumfwq.eyypbk(63);
                                break;
                            case 157:
                                this.tokenOffset += mumfwq.eyypbk(1);
                                state = 57;
                                break;
                            case 158:
                                state = 7;
                                break;
                            case 159:
                                this.builderPosition = -1;
                                state = 4;
                                break;
                            case 160:
                                this.cursor = mumfwq.eyypbk(0);
                                state = 5;
                                break;
                            case 161:
                                // This is the only assignment to tokenBuilder in the class; the
                                // builder is created from the result of blavza.wetmbq() and
                                // replaces any earlier builder without passing that one to lysxmi.
                                this.tokenBuilder = new mumdyc(this.blavza.wetmbq());
                                state = 59;
                                break;
                            case 162:
                                this.tokenBuilder.vfgjao(mumfwq.eyypbk(0));
                                state = 6;
                                break;
                            case 163:
                                running = false;
                                break;
                            // Any value that no case matches restarts the loop from the initial
                            // state.
                            default:
                                state = mumfwq.eyypbk(106);
                                break;
                        }
                    }
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 59221)))
                {
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 59494)))
                {
                    // vfgjao receives a different value depending on whether token.adnvsx is true
                    // and token.adnvtb equals the string keyed 62371; otherwise it receives the
                    // value for 0.
                    if (token.adnvsx && token.adnvtb == mumfwt.eyypbu("", 62371))
                    {
                        this.tokenBuilder.vfgjao(mumfwq.eyypbk(1));
                    }
                    else
                    {
                        this.tokenBuilder.vfgjao(mumfwq.eyypbk(0));
                    }

                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 59569)))
                {
                    this.tokenBuilder.vfgjao(mumfwq.eyypbk(6));
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 58471)))
                {
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 58821)))
                {
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 58420)))
                {
                    // The token's adnvtb value is passed to the builder as it stands.
                    this.tokenBuilder.vfgjap(token.adnvtb);
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 63315)))
                {
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 57573)))
                {
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 61473)))
                {
                    // builderPosition is advanced first, so the entry fetched below is the one
                    // after the previous lookup, or the one at -1 plus the increment right after a
                    // reset.
                    this.builderPosition += mumfwq.eyypbk(1);
                    // The starting state comes from mumfit.mopiwx(50) and each pass XORs it with
                    // mumfwq.eyypbk(2481); the default case returns to that start, and only the
                    // case that clears running ends the loop.
                    int state = mumfit.mopiwx(50);
                    bool running = true;
                    while (running)
                    {
                        state ^= mumfwq.eyypbk(2481);
                        switch (state)
                        {
                            case -156:
                                finished = (byte)mumfwq.eyypbk(1) != 0;
                                state = -3;
                                break;
                            case -155:
                                // This is the only assignment to currentToken; every later branch
                                // that calls a member on currentToken needs this step to have run
                                // for the current builder.
                                this.currentToken = this.tokenBuilder.vfgjag(this.builderPosition);
                                state = -4;
                                break;
                            case -154:
                                result = mumfwq.eyypbk(1) != 0;
                                state = -14;
                                break;
                            case -153:
                                // The entry's flag is set from the value for 0 here, while the
                                // branch keyed 60053 sets it from the value for 1.
                                this.currentToken.wcnlkg(mumfwq.eyypbk(0) != 0);
                                state = mumcco.mxafdk(69);
                                break;
                            case -152:
                                state = -13;
                                break;
                            case -151:
                                running = false;
                                break;
                            default:
                                state = mumfit.mopiwx(50);
                                break;
                        }
                    }
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 60873)))
                {
                    // wcnliv() returning -1 stands for a value not yet set, so the first matching
                    // token wins and later ones are ignored.
                    if (this.currentToken.wcnliv() == -1)
                    {
                        // Only kinds 0, 1 and 2 are mapped; any other value from sagwsj leaves
                        // currentToken as it is, though finished and result are still set.
                        kind = token.sagwsj();
                        switch (kind)
                        {
                            case 0:
                                this.currentToken.wcnljn(mumfwq.eyypbk(0));
                                break;
                            case 1:
                                this.currentToken.wcnljn(mumfwq.eyypbk(1));
                                break;
                            case 2:
                                this.currentToken.wcnljn(mumfwq.eyypbk(6));
                                break;
                        }
                    }

                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 61417)))
                {
                    // Same mapping as the branch keyed 60873, but without the -1 check, so each
                    // token of this kind overwrites the earlier value.
                    kind = token.sagwsj();
                    switch (kind)
                    {
                        case 0:
                            this.currentToken.wcnljn(mumfwq.eyypbk(0));
                            break;
                        case 1:
                            this.currentToken.wcnljn(mumfwq.eyypbk(1));
                            break;
                        case 2:
                            this.currentToken.wcnljn(mumfwq.eyypbk(6));
                            break;
                    }

                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 62068)))
                {
                    // The integer from sagwsj is stored on currentToken without any range check.
                    this.currentToken.wcnlkb(token.sagwsj());
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 60053)))
                {
                    this.currentToken.wcnlkg(mumfwq.eyypbk(1) != 0);
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 61133)))
                {
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 57741)))
                {
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 58259)))
                {
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 57358)))
                {
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 58767)))
                {
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 62099)))
                {
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 62265)))
                {
                    // As with wcnlkb, the value from sagwsj is stored unchanged.
                    this.currentToken.wcnljw(token.sagwsj());
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 58999)))
                {
                    // The bool passed on is the result of comparing adnvtb with the string keyed
                    // 62371, the same string tested at the start of the branch keyed 59494.
                    this.currentToken.wcnljv(token.adnvtb == mumfwt.eyypbu("", 62371));
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 58822)))
                {
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 59177)))
                {
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 61180)))
                {
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 57353)))
                {
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 60284)))
                {
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 59419)))
                {
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 61985)))
                {
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 60659)))
                {
                    // wcnlkc is applied only while wcnljh() still returns -1; the value stored is
                    // sagwsj() plus mumfwq.eyypbk(149).
                    if (this.currentToken.wcnljh() == -1)
                    {
                        this.currentToken.wcnlkc(token.sagwsj() + mumfwq.eyypbk(149));
                    }

                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 63593)))
                {
                    // Unlike the branch keyed 60659, this stores the offset value unconditionally,
                    // and then the state loop below sets finished and result.
                    this.currentToken.wcnlkc(token.sagwsj() + mumfwq.eyypbk(149));
                    int state = mumfwq.eyypbk(4);
                    bool running = true;
                    while (running)
                    {
                        // Each pass XORs state with mumfwq.eyypbk(2483); the cases set finished
                        // and result, and the loop ends only at the case that clears running.
                        state ^= mumfwq.eyypbk(2483);
                        switch (state)
                        {
                            case 151:
                                finished = (byte)mumfwq.eyypbk(1) != 0;
                                state = 5;
                                break;
                            case 152:
                                state = mumfwq.eyypbk(2);
                                break;
                            case 153:
                                result = mumfwq.eyypbk(1) != 0;
                                state = 6;
                                break;
                            case 154:
                                running = false;
                                break;
                            default:
                                state = mumfwq.eyypbk(4);
                                break;
                        }
                    }
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 62655)))
                {
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
                else if (token.adnvsv.Equals(mumfwt.eyypbu("", 59521)))
                {
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    result = mumfwq.eyypbk(1) != 0;
                }
            }

            // These checks run after the chain above and are not part of it, so they can overwrite
            // the result or finished value set there.
            if (this.blavza.wetmca())
            {
                if (token.adnvsv.Equals(mumfwt.eyypbu("", 59261)))
                {
                    result = mumfwq.eyypbk(1) != 0;
                }

                // On this token blavza.wetmcw() is called before the result is set.
                if (token.adnvsv.Equals(mumfwt.eyypbu("", 59514)))
                {
                    finished = (byte)mumfwq.eyypbk(1) != 0;
                    this.blavza.wetmcw();
                    result = mumfwq.eyypbk(1) != 0;
                }
            }

            // Reached when no branch set finished; the result then depends only on blavza.wetmbh()
            // and not on the token.
            if (!finished)
            {
                // Kinds 0, 1 and 2 give the value from mumfwq.eyypbk(1); any other kind, including
                // negative values, gives the value from mumfwq.eyypbk(0).
                kind = this.blavza.wetmbh();
                switch (kind)
                {
                    case 0:
                    case 1:
                    case 2:
                        result = mumfwq.eyypbk(1) != 0;
                        break;
                    default:
                        result = mumfwq.eyypbk(0) != 0;
                        break;
                }
            }

            return result;
        }

        /// <summary>
        /// Leaves all state untouched and returns the value from mumfwq.eyypbk(1).
        /// </summary>
        public override bool xryfar()
        {
            return mumfwq.eyypbk(1) != 0;
        }

        /// <summary>
        /// Raises cursor, which xryfap lowers again; the builder is recorded only when the xryfap
        /// calls have brought cursor back to zero.
        /// </summary>
        public override bool xryfas()
        {
            this.cursor += mumfwq.eyypbk(1);

            return mumfwq.eyypbk(1) != 0;
        }

        /// <summary>
        /// Empty override: nothing is reset or released here.
        /// </summary>
        public override void xryfau()
        {
        }
    }
}
