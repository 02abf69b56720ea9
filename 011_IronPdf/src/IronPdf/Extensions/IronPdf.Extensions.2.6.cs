/*
 * Parses declarations from a token stream pulled one token at a time with kslioy, and records the
 * results in dictionaries held on xtacwl. kslioo registers an esyydr under a name, moving it from
 * gwldsf to gwldse when needed, then checks its body with ksliop (nested groups) or kslior (a flat
 * name list). kslios builds an esyydt and files it in gwldsh or gwldsg; its value is either read
 * by ksliqq or read as identifiers through ksliox. ksliox reads one or two literals and, in one
 * mode, passes each to xtacwj along with a shared counter object, xtacxf. Errors go through kslirb
 * and the ksliri/kslirc/kslird/kslirj family, mostly positioned from xtacwr.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed partial class esyydn : esyycb
    {
        /// <summary>
        /// If the first token is not the expected kind, kslirb is called and nothing is registered.
        /// Lookup order keeps each name in only one dictionary. An entry already in gwldse is
        /// reused. An entry in gwldsf is moved into gwldse. Only when neither holds the name is a
        /// new esyydr built.
        /// </summary>
        private void kslioo()
        {
            if ((int)this.kslioy(esyylg.vnctql(2) != 0) != esyylg.vnctql(80))
            {
                this.kslirb();
                return;
            }
            esyybp name = this.ksliqn(esyylg.vnctql(2) != 0);
            esyydr element;
            if (!this.xtacwl.gwldse.TryGetValue(name, out element))
            {
                if (this.xtacwl.gwldsf.TryGetValue(name, out element))
                {
                    this.xtacwl.gwldsf.Remove(name);
                }
                else
                {
                    // A new element is built from the name and the name's own ghycae value.
                    element = new esyydr(name, name.ghycae);
                }
                this.xtacwl.gwldse.Add(name, element);
            }
            // maysit is set from the kjuoaz state at the moment this declaration is read, so a
            // repeated declaration overwrites it.
            element.maysit = (this.kjuoaz ? 1 : 0) == esyylg.vnctql(0);
            esyydn.nvlqdi token = this.kslioy(esyylg.vnctql(2) != 0);
            // One token kind opens a body, and the next token decides whether ksliop or kslior
            // reads it. Two other token kinds are accepted on their own. Anything else aborts
            // through kslirb.
            if ((int)token == esyylg.vnctql(84))
            {
                token = this.kslioy(esyylg.vnctql(0) != 0);
                if ((int)token == esyylg.vnctql(32))
                {
                    this.ksliop();
                }
                else if ((int)token == esyylg.vnctql(15))
                {
                    this.kslior();
                }
                else
                {
                    this.kslirb();
                    return;
                }
            }
            else if ((int)token != esyylg.vnctql(43) && (int)token != esyylg.vnctql(96))
            {
                this.kslirb();
                return;
            }
            // A missing closing token is reported at xtacwr, but the element registered above
            // stays in gwldse.
            if ((int)this.kslioy(esyylg.vnctql(0) != 0) != esyylg.vnctql(86))
            {
                this.ksliri(this.xtacwr, esyylf.vnctqi(732581));
            }
        }

        /// <summary>
        /// Walks nested groups with an explicit stack rather than recursion, so deep nesting does
        /// not grow the call stack. expectItem is true when a name or a new group must come next,
        /// and false when a separator or a group close must come next. The method returns once the
        /// outermost group is popped.
        /// </summary>
        private void ksliop()
        {
            System.Collections.Generic.Stack<esyydn.nvlqdl> groups = new System.Collections.Generic.Stack<esyydn.nvlqdl>();
            // The outermost group is pushed before the loop so that the last pop empties the stack
            // and ends the walk.
            esyydn.nvlqdl group = new esyydn.nvlqdl();
            groups.Push(group);
            bool expectItem = true;
            while (true)
            {
                esyydn.nvlqdi token = this.kslioy(esyylg.vnctql(0) != 0);
                if (expectItem)
                {
                    if ((int)token == esyylg.vnctql(84))
                    {
                        group = new esyydn.nvlqdl();
                        groups.Push(group);
                        continue;
                    }
                    if ((int)token == esyylg.vnctql(80))
                    {
                        // The name's value is discarded; it is only read. kslioq then consumes one
                        // token after it.
                        this.ksliqn(esyylg.vnctql(2) != 0);
                        this.kslioq();
                        expectItem = false;
                        continue;
                    }
                    // After reporting, control falls through to the pop below, so an error still
                    // unwinds one level rather than looping forever.
                    if ((int)token == esyylg.vnctql(86))
                    {
                        this.kslirc(this.xtacwr, esyyao.alqggx);
                    }
                    else
                    {
                        this.kslirb();
                    }
                }
                else
                {
                    // Tokens are compared relative to a base value, so cases 0, 1 and 2 are the
                    // three token values directly after it.
                    switch ((int)token - esyylg.vnctql(85))
                    {
                        case 0:
                            this.kslioq();
                            break;
                        case 1:
                            this.kslirc(this.xtacwr, esyyao.alqggx);
                            break;
                        case 2:
                            // Each group remembers in fyknbu which separator it has used. Meeting
                            // the other separator in the same group is reported, and the group
                            // then adopts the new one. The default branch applies the same rule in
                            // reverse.
                            if ((int)group.fyknbu == esyylg.vnctql(95))
                            {
                                this.kslirc(this.xtacwr, esyyao.alqggx);
                            }
                            group.fyknbu = (esyydn.nvlqdi)esyylg.vnctql(87);
                            expectItem = true;
                            continue;
                        default:
                            if ((int)token != esyylg.vnctql(95))
                            {
                                this.kslirb();
                                break;
                            }
                            if ((int)group.fyknbu == esyylg.vnctql(87))
                            {
                                this.kslirc(this.xtacwr, esyyao.alqggx);
                            }
                            group.fyknbu = (esyydn.nvlqdi)esyylg.vnctql(95);
                            expectItem = true;
                            continue;
                    }
                }
                // Reached after a group close, a reported error or an unknown token. The current
                // group ends and the enclosing group resumes, now expecting a separator or a
                // close.
                groups.Pop();
                if (groups.Count <= esyylg.vnctql(0))
                {
                    return;
                }
                group = groups.Peek();
                expectItem = false;
            }
        }

        /// <summary>
        /// Consumes and discards exactly one token, whatever it is.
        /// </summary>
        private void kslioq()
        {
            this.kslioy(esyylg.vnctql(0) != 0);
        }

        /// <summary>
        /// Reads names separated by one token kind until a closing token. hasNames changes at the
        /// first separator. Depending on it, the token after the close is checked and a mismatch is
        /// reported through ksliri.
        /// </summary>
        private void kslior()
        {
            bool hasNames = esyylg.vnctql(0) != 0;
            while (true)
            {
                esyydn.nvlqdi token = this.kslioy(esyylg.vnctql(0) != 0);
                if ((int)token == esyylg.vnctql(85))
                {
                    bool repeated = (int)this.kslioy(esyylg.vnctql(0) != 0) == esyylg.vnctql(40);
                    if (!repeated & hasNames)
                    {
                        this.ksliri(this.xtacwr, esyylf.vnctqi(732583));
                    }
                    return;
                }
                if ((int)token == esyylg.vnctql(87))
                {
                    if (!hasNames)
                    {
                        hasNames = esyylg.vnctql(2) != 0;
                    }
                    if ((int)this.kslioy(esyylg.vnctql(0) != 0) == esyylg.vnctql(80))
                    {
                        this.ksliqn(esyylg.vnctql(2) != 0);
                        continue;
                    }
                }
                // Any other token, or a separator not followed by a name token, is reported and
                // the loop keeps reading until the closing token arrives.
                this.kslirb();
            }
        }

        /// <summary>
        /// An optional leading token selects the isParameter flavour. In either case the name token
        /// must follow, otherwise kslirb is called and nothing is built.
        /// </summary>
        private void kslios()
        {
            bool isParameter = esyylg.vnctql(0) != 0;
            esyydn.nvlqdi first = this.kslioy(esyylg.vnctql(2) != 0);
            if ((int)first != esyylg.vnctql(81))
            {
                if ((int)first != esyylg.vnctql(92))
                {
                    this.kslirb();
                    return;
                }
                isParameter = esyylg.vnctql(2) != 0;
                if ((int)this.kslioy(esyylg.vnctql(2) != 0) != esyylg.vnctql(81))
                {
                    this.kslirb();
                    return;
                }
            }
            esyybp name = this.ksliqn(esyylg.vnctql(0) != 0);
            esyydt entity = new esyydt(name, isParameter);
            entity.tblpek = this.kjuobh;
            // tblpem takes xtacxi when it is non-empty and falls back to xtacxh otherwise.
            entity.tblpem = this.xtacxi.Length != 0 ? this.xtacxi : this.xtacxh;
            // Only the first declaration of a name is stored; a later one is still parsed and its
            // object filled in, but the dictionary keeps the earlier object. The two flavours use
            // separate dictionaries, so one name can appear in both.
            if (isParameter)
            {
                if (!this.xtacwl.gwldsh.ContainsKey(name))
                {
                    this.xtacwl.gwldsh.Add(name, entity);
                }
            }
            else if (!this.xtacwl.gwldsg.ContainsKey(name))
            {
                this.xtacwl.gwldsg.Add(name, entity);
            }
            entity.tblpef = (this.kjuoaz ? 1 : 0) == esyylg.vnctql(0);
            entity.tblpel = esyylg.vnctql(2) != 0;
            esyydn.nvlqdi kind = this.kslioy(esyylg.vnctql(2) != 0);
            // Two adjacent token values mean an identifier form read through ksliox. The value
            // after them means a literal read by ksliqq, stored with xtacxf's xopueb and xopuec at
            // that point.
            switch ((int)kind - esyylg.vnctql(47))
            {
                case 0:
                case 1:
                    string publicId, systemId;
                    this.ksliox(kind, (esyydn.nvlqdi)esyylg.vnctql(73), out publicId, out systemId);
                    entity.tblpee = esyylg.vnctql(2) != 0;
                    entity.tblpec = systemId;
                    entity.tblped = publicId;
                    // A trailing token of this kind brings an extra name, stored in tblpeg. It is
                    // reported for the isParameter flavour, and also through kslird when xtacwv is
                    // off; both reports use an offset back from xtacwr.
                    if ((int)this.kslioy(esyylg.vnctql(0) != 0) == esyylg.vnctql(91))
                    {
                        if (isParameter)
                        {
                            this.ksliri(this.xtacwr - esyylg.vnctql(3), esyylf.vnctqi(732577));
                        }
                        if (!this.xtacwv)
                        {
                            this.kslird(this.xtacwr - esyylg.vnctql(3), esyyao.alqgdz, esyylf.vnctqi(732579));
                        }
                        if ((int)this.kslioy(esyylg.vnctql(2) != 0) != esyylg.vnctql(81))
                        {
                            this.kslirb();
                            return;
                        }
                        entity.tblpeg = this.ksliqn(esyylg.vnctql(0) != 0);
                    }
                    break;
                case 2:
                    entity.tblpeh = this.ksliqq();
                    entity.tblpei = this.xtacxf.xopueb;
                    entity.tblpej = this.xtacxf.xopuec;
                    break;
                default:
                    this.kslirb();
                    return;
            }
            // Only a closing token here ends the declaration on the normal path; anything else
            // goes to kslirb.
            if ((int)this.kslioy(esyylg.vnctql(0) != 0) == esyylg.vnctql(86))
            {
                entity.tblpel = esyylg.vnctql(0) != 0;
                return;
            }
            this.kslirb();
        }

        /// <summary>
        /// Reads a name and then an identifier form, but stores neither. A wrong first token is
        /// reported without returning, so parsing continues.
        /// </summary>
        private void ksliot()
        {
            if ((int)this.kslioy(esyylg.vnctql(2) != 0) != esyylg.vnctql(81))
            {
                this.kslirb();
            }
            this.ksliqn(esyylg.vnctql(0) != 0);
            esyydn.nvlqdi keyword = this.kslioy(esyylg.vnctql(2) != 0);
            if ((int)keyword == esyylg.vnctql(41) || (int)keyword == esyylg.vnctql(47))
            {
                string publicId, systemId;
                // ksliot passes this mode value, the one for which ksliox lets the trailing
                // systemId be absent without an error.
                this.ksliox(keyword, (esyydn.nvlqdi)esyylg.vnctql(7), out publicId, out systemId);
            }
            else
            {
                this.kslirb();
            }
            if ((int)this.kslioy(esyylg.vnctql(0) != 0) != esyylg.vnctql(86))
            {
                this.kslirb();
            }
        }

        /// <summary>
        /// ksliqu runs first and ksliqt last. In between, xtacwj receives xtacwy when kjuobb is
        /// set, and null otherwise. xtacwy then gets a fixed string through wsgxwh.
        /// </summary>
        private void ksliou()
        {
            this.ksliqu();
            if (this.kjuobb)
            {
                this.xtacwj.owkuvy(this.xtacwy);
                this.xtacwy.wsgxwh(esyylf.vnctqi(732585));
            }
            else
            {
                this.xtacwj.owkuvy(null);
            }
            this.ksliqt();
        }

        /// <summary>
        /// Same shape as ksliou, but it notifies xtacwj through owkuvx and passes a different fixed
        /// string.
        /// </summary>
        private void ksliov()
        {
            this.ksliqu();
            if (this.kjuobb)
            {
                this.xtacwj.owkuvx(this.xtacwy);
                this.xtacwy.wsgxwh(esyylf.vnctqi(732501));
            }
            else
            {
                this.xtacwj.owkuvx(null);
            }
            this.ksliqt();
        }

        /// <summary>
        /// Accepts exactly two token sequences. Because &amp;&amp; short-circuits, reading stops at
        /// the first token that does not match, and kslirb sees the stream just past that token.
        /// </summary>
        private void ksliow()
        {
            esyydn.nvlqdi keyword = this.kslioy(esyylg.vnctql(0) != 0);
            if ((int)keyword == esyylg.vnctql(6))
            {
                if ((int)this.kslioy(esyylg.vnctql(0) != 0) == esyylg.vnctql(88)
                    && (int)this.kslioy(esyylg.vnctql(0) != 0) == esyylg.vnctql(76))
                {
                    return;
                }
            }
            else if ((int)keyword == esyylg.vnctql(97)
                && (int)this.kslioy(esyylg.vnctql(0) != 0) == esyylg.vnctql(88))
            {
                // Only the second sequence changes xtacxe.
                this.xtacxe += esyylg.vnctql(2);
                return;
            }
            this.kslirb();
        }

        /// <summary>
        /// location is captured before any literal is read, from kjuobf and an offset from kjuobg.
        /// One keyword value reads only systemId; the other reads publicId and then possibly
        /// systemId. When mode matches and xtacxb is off, each literal is passed to xtacwj, owkuwe
        /// for publicId and owkuwd for systemId, and xopuec is advanced before each call.
        /// </summary>
        private void ksliox(esyydn.nvlqdi keyword, esyydn.nvlqdi mode, out string publicId, out string systemId)
        {
            esyybb location = new esyybb(this.kjuobf, this.kjuobg - esyylg.vnctql(33));
            publicId = null;
            systemId = null;
            // A wrong opening token is reported through kslirj, but the literal is still read.
            if ((int)this.kslioy(esyylg.vnctql(2) != 0) != esyylg.vnctql(89))
            {
                this.kslirj(this.xtacwr, esyylf.vnctqi(732496), esyylf.vnctqi(732498));
            }
            if ((int)keyword == esyylg.vnctql(41))
            {
                systemId = this.ksliqq();
                // If systemId contains this character, the report carries the text from its first
                // occurrence onward plus the whole literal. Its position is the literal's start,
                // found by subtracting the literal's length from xtacwr.
                if (systemId.IndexOf((char)esyylg.vnctql(89)) >= esyylg.vnctql(0))
                {
                    int position = this.xtacwr - systemId.Length - esyylg.vnctql(2);
                    string message = esyyao.alqggy;
                    string[] arguments = new string[esyylg.vnctql(4)];
                    arguments[esyylg.vnctql(0)] = systemId.Substring(systemId.IndexOf((char)esyylg.vnctql(89)));
                    arguments[esyylg.vnctql(2)] = systemId;
                    this.kslire(position, message, arguments);
                }
                if ((int)mode != esyylg.vnctql(90) || this.xtacxb)
                {
                    return;
                }
                this.xtacxf.xopuec += esyylg.vnctql(2);
                this.xtacwj.owkuwd(systemId, location, this.xtacxf);
                return;
            }
            publicId = this.ksliqq();
            int invalidIndex;
            // When hcnlgu returns an index at or above the threshold, the report position is the
            // literal's start offset plus that index.
            if ((invalidIndex = this.xtacwm.hcnlgu(publicId)) >= esyylg.vnctql(0))
            {
                this.kslirg(this.xtacwr - esyylg.vnctql(2) - publicId.Length + invalidIndex, publicId, invalidIndex);
            }
            if ((int)mode == esyylg.vnctql(90) && !this.xtacxb)
            {
                this.xtacxf.xopuec += esyylg.vnctql(2);
                this.xtacwj.owkuwe(publicId, location, this.xtacxf);
                // In this mode the systemId must follow. Without its opening token the error is
                // reported and systemId stays null.
                if ((int)this.kslioy(esyylg.vnctql(0) != 0) != esyylg.vnctql(89))
                {
                    this.kslirj(this.xtacwr, esyylf.vnctqi(732496), esyylf.vnctqi(732498));
                    return;
                }
                if (!this.xtacwv)
                {
                    // When xtacwv is off, kslirf reports a string built from the character xtacxg,
                    // together with the current xtacxf counters, before systemId is read.
                    this.kslirf(esyyao.alqgdz, new string(this.xtacxg, esyylg.vnctql(2)), this.xtacxf.xopueb, this.xtacxf.xopuec);
                }
                systemId = this.ksliqq();
                this.xtacxf.xopuec += esyylg.vnctql(2);
                this.xtacwj.owkuwd(systemId, location, this.xtacxf);
                return;
            }
            // Outside that mode a trailing systemId is optional. Its absence is silent only for
            // the mode value that ksliot passes, and is reported for any other mode.
            if ((int)this.kslioy(esyylg.vnctql(0) != 0) != esyylg.vnctql(89))
            {
                if ((int)mode != esyylg.vnctql(7))
                {
                    this.kslirj(this.xtacwr, esyylf.vnctqi(732496), esyylf.vnctqi(732498));
                }
                return;
            }
            if (!this.xtacwv)
            {
                this.kslirf(esyyao.alqgdz, new string(this.xtacxg, esyylg.vnctql(2)), this.xtacxf.xopueb, this.xtacxf.xopuec);
            }
            systemId = this.ksliqq();
        }
    }
}
