/*
 * Parsing routines that pull tokens one at a time through pfknof, compare each with values from
 * dquyjj.rdaihh, and either store what they read or pass control to pfknqi when a token does not
 * fit. ParseRule and ParseDeclaration look up or create entries in the dictionaries on kkqgcy,
 * hand the body to ParseExpression, ParseList or ParseValue, and then expect a closing token.
 * ParseValue is shared by ParseDeclaration and ParseAttribute, and its mode argument decides
 * whether names and values also go to kkqgcw with positions from kkqgds. The two Flush methods
 * wrap a kkqgcw call between pfknqb and pfknqa.
 */
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    internal sealed partial class dquybq : dquyae
    {
        /// <summary>
        /// If the first token is not the rdaihh(95) token, its offset from rdaihh(55) picks the
        /// nvkjln kind. Offsets 0 and 1 return without reading a body. Offset 2 goes on only if the
        /// next token matches rdaihh(95). Example: a token equal to rdaihh(55) plus one sets nvkjln
        /// from rdaihh(2) and returns.
        /// </summary>
        private void ParseReference(dquybx reference, bool flag)
        {
            dquybq.ndnmbk token = pfknof(dquyjj.rdaihh(1) != 0);
            if ((int)token != dquyjj.rdaihh(95))
            {
                switch ((int)token - dquyjj.rdaihh(55))
                {
                    case 0:
                        reference.nvkjln = (dquybv.djhpvz)dquyjj.rdaihh(1);
                        return;
                    case 1:
                        reference.nvkjln = (dquybv.djhpvz)dquyjj.rdaihh(2);
                        return;
                    case 2:
                        reference.nvkjln = (dquybv.djhpvz)dquyjj.rdaihh(3);
                        if ((int)pfknof(dquyjj.rdaihh(1) != 0) != dquyjj.rdaihh(95))
                        {
                            pfknqi();
                            return;
                        }
                        break;
                    default:
                        pfknqi();
                        return;
                }
            }

            // tiopfy picks the reader: a nonzero value uses pfknpy and zero uses pfknpx.
            if ((int)reference.tiopfy != 0)
            {
                reference.tiopfx = pfknpy();
            }
            else
            {
                reference.tiopfx = pfknpx();
            }
            // Both kkqgds fields are copied only after the value has been read, with njuubh
            // shifted by rdaihh(1).
            reference.tiopfw = kkqgds.njuubg;
            reference.tiopfv = kkqgds.njuubh + dquyjj.rdaihh(1);
        }

        /// <summary>
        /// A leading token matching rdaihh(86) must come before the key; any other token goes to
        /// pfknqi and the method stops.
        /// </summary>
        private void ParseRule()
        {
            if ((int)pfknof(dquyjj.rdaihh(1) != 0) != dquyjj.rdaihh(86))
            {
                pfknqi();
                return;
            }

            dquxzs key = pfknpu(dquyjj.rdaihh(1) != 0);
            // Lookup order matters. An entry already in hknglp is reused. If not, an entry held in
            // hknglq is removed there and moved over, so one key is never in both dictionaries.
            // Only when neither has it is a new dquybu built from the key and its lbkaxf. Each
            // path leaves the rule in hknglp.
            if (!kkqgcy.hknglp.TryGetValue(key, out dquybu rule))
            {
                if (kkqgcy.hknglq.TryGetValue(key, out rule))
                {
                    kkqgcy.hknglq.Remove(key);
                }
                else
                {
                    rule = new dquybu(key, key.lbkaxf);
                }
                kkqgcy.hknglp.Add(key, rule);
            }
            // nvkjlm is set again on every parse from mfbhpk, so a reused rule takes the current
            // flag.
            rule.nvkjlm = (mfbhpk ? 1 : 0) == dquyjj.rdaihh(0);

            // A token matching rdaihh(90) opens a body, and the token after it picks
            // ParseExpression or ParseList. A token matching rdaihh(77) or rdaihh(102) means there
            // is no body.
            dquybq.ndnmbk token = pfknof(dquyjj.rdaihh(1) != 0);
            if ((int)token == dquyjj.rdaihh(90))
            {
                token = pfknof(dquyjj.rdaihh(0) != 0);
                if ((int)token == dquyjj.rdaihh(31))
                {
                    ParseExpression();
                }
                else if ((int)token == dquyjj.rdaihh(12))
                {
                    ParseList();
                }
                else
                {
                    pfknqi();
                    return;
                }
            }
            else if ((int)token != dquyjj.rdaihh(77) && (int)token != dquyjj.rdaihh(102))
            {
                pfknqi();
                return;
            }

            // If the closing rdaihh(92) token is missing, pfknqp is called at kkqgde, and the
            // method ends either way.
            if ((int)pfknof(dquyjj.rdaihh(0) != 0) != dquyjj.rdaihh(92))
            {
                pfknqp(kkqgde, dquyji.rdaihe(741662));
            }
        }

        /// <summary>
        /// Handles nesting with an explicit stack of ndnmbn groups rather than recursion.
        /// expectOperand switches state: after an operand or a closed group, an operator or a close
        /// must come next; after an operator, another operand must come.
        /// </summary>
        private void ParseExpression()
        {
            Stack<dquybq.ndnmbn> groups = new Stack<dquybq.ndnmbn>();
            dquybq.ndnmbn group = new dquybq.ndnmbn();
            groups.Push(group);
            bool expectOperand = true;
            while (true)
            {
                dquybq.ndnmbk token = pfknof(dquyjj.rdaihh(0) != 0);
                if (expectOperand)
                {
                    // An operand is a key read through pfknpu followed by one token that is
                    // discarded.
                    if ((int)token == dquyjj.rdaihh(86))
                    {
                        pfknpu(dquyjj.rdaihh(1) != 0);
                        SkipToken();
                        expectOperand = false;
                        continue;
                    }
                    if ((int)token == dquyjj.rdaihh(90))
                    {
                        // Each new group starts with the default vmdede, so connectives are
                        // checked separately for each nesting level.
                        group = new dquybq.ndnmbn();
                        groups.Push(group);
                        continue;
                    }
                    // An unexpected token where an operand belongs is reported, and control then
                    // falls through to the pop below, which closes the current group.
                    if ((int)token == dquyjj.rdaihh(92))
                    {
                        pfknqj(kkqgde, dquxyr.vvcuvm);
                    }
                    else
                    {
                        pfknqi();
                    }
                }
                else
                {
                    // In operator position the token is matched by its offset from rdaihh(91).
                    // Offset 0 discards one more token and then closes the group. Offset 1 reports
                    // through pfknqj and also closes it.
                    int offset = (int)token - dquyjj.rdaihh(91);
                    if (offset == 0)
                    {
                        SkipToken();
                    }
                    else if (offset == 1)
                    {
                        pfknqj(kkqgde, dquxyr.vvcuvm);
                    }
                    else if (offset == 2)
                    {
                        // vmdede records which connective this group has used. Mixing the
                        // rdaihh(93) and rdaihh(101) kinds in one group is reported, but parsing
                        // continues with the new kind stored.
                        if ((int)group.vmdede == dquyjj.rdaihh(101))
                        {
                            pfknqj(kkqgde, dquxyr.vvcuvm);
                        }
                        group.vmdede = (dquybq.ndnmbk)dquyjj.rdaihh(93);
                        expectOperand = true;
                        continue;
                    }
                    else if ((int)token == dquyjj.rdaihh(101))
                    {
                        if ((int)group.vmdede == dquyjj.rdaihh(93))
                        {
                            pfknqj(kkqgde, dquxyr.vvcuvm);
                        }
                        group.vmdede = (dquybq.ndnmbk)dquyjj.rdaihh(101);
                        expectOperand = true;
                        continue;
                    }
                    else
                    {
                        pfknqi();
                    }
                }

                // When the stack count drops to rdaihh(0) or below, parsing is finished. Otherwise
                // the enclosing group becomes current again, and because a closed group counts as
                // an operand, an operator must follow.
                groups.Pop();
                if (groups.Count <= dquyjj.rdaihh(0))
                {
                    return;
                }
                group = groups.Peek();
                expectOperand = false;
            }
        }

        /// <summary>
        /// Reads one token through pfknof and ignores the result.
        /// </summary>
        private void SkipToken()
        {
            pfknof(dquyjj.rdaihh(0) != 0);
        }

        /// <summary>
        /// Each item is a token matching rdaihh(93), then a token matching rdaihh(86), then a key
        /// read through pfknpu. hasItems is set once the first item has been seen.
        /// </summary>
        private void ParseList()
        {
            bool hasItems = dquyjj.rdaihh(0) != 0;
            while (true)
            {
                dquybq.ndnmbk token = pfknof(dquyjj.rdaihh(0) != 0);
                if ((int)token == dquyjj.rdaihh(91))
                {
                    // After the rdaihh(91) terminator, one more token is compared with rdaihh(75).
                    // pfknqp is called when the match result equals rdaihh(0) and hasItems is set.
                    if (((int)pfknof(dquyjj.rdaihh(0) != 0) == dquyjj.rdaihh(75) ? 1 : 0) == dquyjj.rdaihh(0) && hasItems)
                    {
                        pfknqp(kkqgde, dquyji.rdaihe(741660));
                    }
                    return;
                }
                if ((int)token == dquyjj.rdaihh(93))
                {
                    if (!hasItems)
                    {
                        hasItems = dquyjj.rdaihh(1) != 0;
                    }
                    if ((int)pfknof(dquyjj.rdaihh(0) != 0) == dquyjj.rdaihh(86))
                    {
                        pfknpu(dquyjj.rdaihh(1) != 0);
                        continue;
                    }
                }
                // A token that does not fit, including a rdaihh(93) not followed by rdaihh(86),
                // goes to pfknqi and the loop keeps reading. Only the rdaihh(91) token ends the
                // list.
                pfknqi();
            }
        }

        /// <summary>
        /// Accepts either a rdaihh(87) token on its own, or a rdaihh(98) token followed by one. The
        /// second form marks the declaration as alternate.
        /// </summary>
        private void ParseDeclaration()
        {
            bool isAlternate = dquyjj.rdaihh(0) != 0;
            dquybw declaration = null;
            dquybq.ndnmbk token = pfknof(dquyjj.rdaihh(1) != 0);
            if ((int)token != dquyjj.rdaihh(87))
            {
                if ((int)token != dquyjj.rdaihh(98))
                {
                    pfknqi();
                    return;
                }
                isAlternate = dquyjj.rdaihh(1) != 0;
                if ((int)pfknof(dquyjj.rdaihh(1) != 0) != dquyjj.rdaihh(87))
                {
                    pfknqi();
                    return;
                }
            }

            dquxzs key = pfknpu(dquyjj.rdaihh(0) != 0);
            declaration = new dquybw(key, isAlternate);
            declaration.sjaauc = mfbhps;
            // sjaaue takes kkqgdv unless kkqgdv is empty, and kkqgdu otherwise.
            declaration.sjaaue = kkqgdv.Length != 0 ? kkqgdv : kkqgdu;
            // Alternate and regular declarations are stored in separate dictionaries. The first
            // declaration for a key is kept; later duplicates are filled in but not stored.
            if (isAlternate)
            {
                if (!kkqgcy.hkngls.ContainsKey(key))
                {
                    kkqgcy.hkngls.Add(key, declaration);
                }
            }
            else if (!kkqgcy.hknglr.ContainsKey(key))
            {
                kkqgcy.hknglr.Add(key, declaration);
            }
            declaration.sjaatx = (mfbhpk ? 1 : 0) == dquyjj.rdaihh(0);
            // sjaaud stays set unless the closing rdaihh(92) token is found, so a declaration that
            // stops early keeps it.
            declaration.sjaaud = dquyjj.rdaihh(1) != 0;

            dquybq.ndnmbk valueToken = pfknof(dquyjj.rdaihh(1) != 0);
            // The offset from rdaihh(56) chooses the value form. Offsets 0 and 1 go through
            // ParseValue in mode rdaihh(78) and may have a trailer. Offset 2 reads one value
            // through pfknpx and records the kkqgds fields.
            switch ((int)valueToken - dquyjj.rdaihh(56))
            {
                case 0:
                case 1:
                    ParseValue(valueToken, (dquybq.ndnmbk)dquyjj.rdaihh(78), out string name, out string value);
                    declaration.sjaatw = dquyjj.rdaihh(1) != 0;
                    declaration.sjaatu = value;
                    declaration.sjaatv = name;
                    // A trailing rdaihh(97) token is followed by a key stored in sjaaty. For
                    // alternate declarations, or when kkqgdi is not set, it is reported at kkqgde
                    // minus rdaihh(26) but still parsed.
                    if ((int)pfknof(dquyjj.rdaihh(0) != 0) == dquyjj.rdaihh(97))
                    {
                        if (isAlternate)
                        {
                            pfknqp(kkqgde - dquyjj.rdaihh(26), dquyji.rdaihe(741650));
                        }
                        if (!kkqgdi)
                        {
                            pfknqk(kkqgde - dquyjj.rdaihh(26), dquxyr.vvcuso, dquyji.rdaihe(741648));
                        }
                        if ((int)pfknof(dquyjj.rdaihh(1) != 0) != dquyjj.rdaihh(87))
                        {
                            pfknqi();
                            return;
                        }
                        declaration.sjaaty = pfknpu(dquyjj.rdaihh(0) != 0);
                    }
                    break;
                case 2:
                    declaration.sjaatz = pfknpx();
                    declaration.sjaaua = kkqgds.njuubg;
                    declaration.sjaaub = kkqgds.njuubh;
                    break;
                default:
                    pfknqi();
                    return;
            }

            if ((int)pfknof(dquyjj.rdaihh(0) != 0) == dquyjj.rdaihh(92))
            {
                declaration.sjaaud = dquyjj.rdaihh(0) != 0;
                return;
            }
            pfknqi();
        }

        /// <summary>
        /// Everything it reads is thrown away, including the key and both ParseValue outputs, so
        /// only the token stream moves forward and only reports are made.
        /// </summary>
        private void ParseAttribute()
        {
            if ((int)pfknof(dquyjj.rdaihh(1) != 0) != dquyjj.rdaihh(87))
            {
                pfknqi();
            }

            pfknpu(dquyjj.rdaihh(0) != 0);

            dquybq.ndnmbk token = pfknof(dquyjj.rdaihh(1) != 0);
            if ((int)token == dquyjj.rdaihh(76) || (int)token == dquyjj.rdaihh(56))
            {
                ParseValue(token, (dquybq.ndnmbk)dquyjj.rdaihh(4), out _, out _);
            }
            else
            {
                pfknqi();
            }

            if ((int)pfknof(dquyjj.rdaihh(0) != 0) != dquyjj.rdaihh(92))
            {
                pfknqi();
            }
        }

        /// <summary>
        /// Both flush methods follow the same order: pfknqb, then kkqgdl passed to kkqgcw when
        /// mfbhpm is set (null otherwise), then pfknqa. They differ only in which kkqgcw method and
        /// dquyji string they use.
        /// </summary>
        private void FlushPrimaryContext()
        {
            pfknqb();
            if (mfbhpm)
            {
                kkqgcw.isedkt(kkqgdl);
                kkqgdl.epotgh(dquyji.rdaihe(741642));
            }
            else
            {
                kkqgcw.isedkt(null);
            }
            pfknqa();
        }

        private void FlushSecondaryContext()
        {
            pfknqb();
            if (mfbhpm)
            {
                kkqgcw.isedks(kkqgdl);
                kkqgdl.epotgh(dquyji.rdaihe(741646));
            }
            else
            {
                kkqgcw.isedks(null);
            }
            pfknqa();
        }

        private void ParseValue(dquybq.ndnmbk kind, dquybq.ndnmbk mode, out string name, out string value)
        {
            // start is captured before anything is read, and it reaches kkqgcw only when mode
            // matches rdaihh(96) and kkqgdo is not set.
            dquxze start = new dquxze(mfbhpq, mfbhpr - dquyjj.rdaihh(32));
            name = null;
            value = null;

            // A missing rdaihh(95) separator is reported through pfknqq, but reading continues.
            if ((int)pfknof(dquyjj.rdaihh(1) != 0) != dquyjj.rdaihh(95))
            {
                pfknqq(kkqgde, dquyji.rdaihe(741645), dquyji.rdaihe(741635));
            }

            if ((int)kind == dquyjj.rdaihh(76))
            {
                value = pfknpx();
                // If the value contains the character with code rdaihh(95), pfknql receives the
                // tail from that character and the whole value. The position kkqgde minus the
                // length minus rdaihh(1) points back to where the value starts.
                if (value.IndexOf((char)dquyjj.rdaihh(95)) >= dquyjj.rdaihh(0))
                {
                    string[] details = new string[dquyjj.rdaihh(2)];
                    details[dquyjj.rdaihh(0)] = value.Substring(value.IndexOf((char)dquyjj.rdaihh(95)));
                    details[dquyjj.rdaihh(1)] = value;
                    pfknql(kkqgde - value.Length - dquyjj.rdaihh(1), dquxyr.vvcuvn, details);
                }
                if ((int)mode != dquyjj.rdaihh(96) || kkqgdo)
                {
                    return;
                }
                kkqgds.njuubh += dquyjj.rdaihh(1);
                kkqgcw.isedky(value, start, kkqgds);
                return;
            }

            name = pfknpx();
            // A non-negative cfaugg result is an index inside name. Example: with kkqgde 50, a
            // six-character name and index 2, pfknqn gets 46 minus rdaihh(1).
            int index = kkqgcz.cfaugg(name);
            if (index >= dquyjj.rdaihh(0))
            {
                pfknqn(kkqgde - dquyjj.rdaihh(1) - name.Length + index, name, index);
            }

            // In handoff mode a second separator is required. If it is missing, the method returns
            // after pfknqq with value still null.
            if ((int)mode == dquyjj.rdaihh(96) && !kkqgdo)
            {
                kkqgds.njuubh += dquyjj.rdaihh(1);
                kkqgcw.isedkz(name, start, kkqgds);
                if ((int)pfknof(dquyjj.rdaihh(0) != 0) != dquyjj.rdaihh(95))
                {
                    pfknqq(kkqgde, dquyji.rdaihe(741645), dquyji.rdaihe(741635));
                    return;
                }
                if (!kkqgdi)
                {
                    pfknqm(dquxyr.vvcuso, new string(kkqgdt, dquyjj.rdaihh(1)), kkqgds.njuubg, kkqgds.njuubh);
                }
                value = pfknpx();
                kkqgds.njuubh += dquyjj.rdaihh(1);
                kkqgcw.isedky(value, start, kkqgds);
                return;
            }

            // Outside handoff mode the separator is optional and its absence leaves value null.
            // The report is skipped when mode is rdaihh(4), the mode ParseAttribute passes.
            if ((int)pfknof(dquyjj.rdaihh(0) != 0) != dquyjj.rdaihh(95))
            {
                if ((int)mode != dquyjj.rdaihh(4))
                {
                    pfknqq(kkqgde, dquyji.rdaihe(741645), dquyji.rdaihe(741635));
                }
                return;
            }

            // When kkqgdi is not set, pfknqm receives a string of rdaihh(1) copies of kkqgdt along
            // with the current kkqgds fields.
            if (!kkqgdi)
            {
                pfknqm(dquxyr.vvcuso, new string(kkqgdt, dquyjj.rdaihh(1)), kkqgds.njuubg, kkqgds.njuubh);
            }
            value = pfknpx();
        }
    }
}
