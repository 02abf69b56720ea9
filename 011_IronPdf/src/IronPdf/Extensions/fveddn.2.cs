/*
 * Drives an XML writer's state machine and holds the small records it keeps while writing.
 * AdvanceStateAsync reads the next state from the table gjcafy for a token and the current state
 * gjcafz, and some states start async work first. ReturnWhenFinished and ContinueWhenFinished
 * write the new state into gjcafz: at once when fveday.qnfjsf accepts the task, or through ejkqrx
 * and ejkqrz otherwise. The nested types keep element, namespace, attribute and value data, and
 * send end tags and declarations to a raw writer or an ordinary writer.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;


namespace IronPdf.Extensions
{
    internal sealed partial class fveddn : fveddr
    {
        /// <summary>
        /// Records newState without calling AdvanceStateAsync again, so the token's work ends once
        /// the task is handled.
        /// </summary>
        private Task ReturnWhenFinished(Task task, fveddn.vrwffn newState)
        {
            if (fveday.qnfjsf(task))
            {
                gjcafz = newState;
                return Task.CompletedTask;
            }

            return ejkqrx(task, newState);
        }

        /// <summary>
        /// Unlike ReturnWhenFinished, calls AdvanceStateAsync again after storing newState, so the
        /// same token is looked up a second time from the new state.
        /// </summary>
        private Task ContinueWhenFinished(Task task, fveddn.vrwffn newState, fveddn.vrwffo token)
        {
            if (fveday.qnfjsf(task))
            {
                gjcafz = newState;
                return AdvanceStateAsync(token);
            }

            return ejkqrz(task, newState, token);
        }

        /// <summary>
        /// The caller passes the token; on return gjcafz holds the state reached, unless a task is
        /// still pending and ejkqrx or ejkqrz set it later.
        /// </summary>
        private Task AdvanceStateAsync(fveddn.vrwffo token)
        {
            // States at or above this bound cannot take any token. Two of them raise a fixed
            // message; any other adds the token's name from gjcagn and the state text from ejkqqu.
            if ((int)gjcafz >= fvedlp.igfdbs(81))
            {
                if ((int)gjcafz == fvedlp.igfdbs(81) || (int)gjcafz == fvedlp.igfdbs(35))
                {
                    throw new InvalidOperationException(fvedax.tqurcp);
                }

                throw new InvalidOperationException(fvedax.xgnexy(fvedax.tqurcq, gjcagn[(int)token], ejkqqu(gjcafz)));
            }

            while (true)
            {
                // gjcafy is one flat table with a row per token: the token is shifted left to find
                // its row and the state is added as the column. With a shift of s, token 2 and
                // state 5 read entry 2·2^s + 5.
                fveddn.vrwffn newState = gjcafy[((int)token << fvedlp.igfdbs(13)) + (int)gjcafz];

                // This entry still reaches the final assignment after ejkqra runs, so gjcafz takes
                // this value unless ejkqra throws.
                if ((int)newState == fvedlp.igfdbs(35))
                {
                    ejkqra(token, gjcafz);
                }
                else if ((int)newState > fvedlp.igfdbs(35))
                {
                    // Entries above the marker are actions, numbered from a fixed base. Offsets 4
                    // and 9 and any others reach default and are stored as the state unchanged.
                    switch ((int)newState - fvedlp.igfdbs(147))
                    {
                        case 0:
                            return ReturnWhenFinished(StartElementContentAsync(), (fveddn.vrwffn)fvedlp.igfdbs(13));
                        case 1:
                            return ReturnWhenFinished(StartElementContentAsync(), (fveddn.vrwffn)fvedlp.igfdbs(3));
                        case 2:
                            return ReturnWhenFinished(StartElementContentAsync(), (fveddn.vrwffn)fvedlp.igfdbs(26));
                        case 3:
                            return ReturnWhenFinished(ygdyun(), (fveddn.vrwffn)fvedlp.igfdbs(2));
                        case 5:
                            return ReturnWhenFinished(ygdyun(), (fveddn.vrwffn)fvedlp.igfdbs(3));
                        case 6:
                            return ReturnWhenFinished(this.ejkqrf<fveddn>(ygdyuu(), gmfrxm, this), (fveddn.vrwffn)fvedlp.igfdbs(3));
                        case 7:
                            return ReturnWhenFinished(this.ejkqrf<fveddn>(ygdyuu(), gmfrxn, this), (fveddn.vrwffn)fvedlp.igfdbs(13));
                        case 8:
                            return ReturnWhenFinished(this.ejkqrf<fveddn>(ygdyuu(), gmfrxo, this), (fveddn.vrwffn)fvedlp.igfdbs(13));
                        case 10:
                            return ReturnWhenFinished(ygdyuu(), (fveddn.vrwffn)fvedlp.igfdbs(4));
                        // Cases 11 to 13 run gjcafk's pending task when gjcafk exists and then
                        // advance again. Without it they set the state and loop back, so the table
                        // is read again for the same token.
                        case 11:
                            if (gjcafk != null)
                            {
                                return ContinueWhenFinished(gjcafk.dxguxh(), (fveddn.vrwffn)fvedlp.igfdbs(13), token);
                            }

                            gjcafz = (fveddn.vrwffn)fvedlp.igfdbs(13);
                            continue;
                        case 12:
                            if (gjcafk != null)
                            {
                                return ContinueWhenFinished(gjcafk.dxguxh(), (fveddn.vrwffn)fvedlp.igfdbs(4), token);
                            }

                            gjcafz = (fveddn.vrwffn)fvedlp.igfdbs(4);
                            continue;
                        case 13:
                            if (gjcafk != null)
                            {
                                return ContinueWhenFinished(gjcafk.dxguxh(), (fveddn.vrwffn)fvedlp.igfdbs(59), token);
                            }

                            gjcafz = (fveddn.vrwffn)fvedlp.igfdbs(59);
                            continue;
                        // Cases 14 to 16 run ejkqqk synchronously and then store their target
                        // state through the common exit below.
                        case 14:
                            ejkqqk();
                            newState = (fveddn.vrwffn)fvedlp.igfdbs(3);
                            break;
                        case 15:
                            ejkqqk();
                            newState = (fveddn.vrwffn)fvedlp.igfdbs(13);
                            break;
                        case 16:
                            ejkqqk();
                            newState = (fveddn.vrwffn)fvedlp.igfdbs(26);
                            break;
                        case 17:
                            return ReturnWhenFinished(ygdyuu(), (fveddn.vrwffn)fvedlp.igfdbs(59));
                        default:
                            break;
                    }
                }

                gjcafz = newState;
                return Task.CompletedTask;
            }
        }

        /// <summary>
        /// Calls ejkqsb when gjcafn has grown past the value saved in the current stack entry
        /// gjcafq[gjcafr]. Only when it has not does gjcafk.xpaehg run, so at most one of the two
        /// happens.
        /// </summary>
        private Task StartElementContentAsync()
        {
            if (gjcafn > gjcafq[gjcafr].prevNamespaceTop)
            {
                return ejkqsb();
            }

            if (gjcafk != null)
            {
                gjcafk.xpaehg();
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Passes prefix and namespace lookups on to the owning writer. Asking it for a scope's
        /// whole namespace map always throws the stored exception fvedas.aieeke.
        /// </summary>
        private class NamespaceResolverProxy : fvedbj
        {
            private fveddn owner;

            internal NamespaceResolverProxy(fveddn owner)
            {
                this.owner = owner;
            }

            IDictionary<string, string> fvedbj.wgwegg(fvedbw scope)
            {
                throw fvedas.aieeke;
            }

            string fvedbj.xcldcw(string prefix)
            {
                return owner.ejkqqv(prefix);
            }

            string fvedbj.wgwegi(string namespaceName)
            {
                return owner.ygdytw(namespaceName);
            }
        }

        /// <summary>
        /// One entry of the element stack: the element's name parts, fields of type fveddh and
        /// string, and the prevNamespaceTop value that StartElementContentAsync compares against.
        /// </summary>
        private struct vrwffq
        {
            internal int prevNamespaceTop;
            internal string prefix;
            internal string localName;
            internal string namespaceUri;
            internal fveddh space;
            internal string language;

            /// <summary>
            /// WriteEnd and WriteFullEnd, with their async forms, differ only in which raw-writer
            /// call receives the same prefix, local name and namespace.
            /// </summary>
            internal void WriteEnd(fvedde rawWriter)
            {
                rawWriter.ygdyte(prefix, localName, namespaceUri);
            }

            internal void WriteFullEnd(fvedde rawWriter)
            {
                rawWriter.ygdytf(prefix, localName, namespaceUri);
            }

            internal Task WriteEndAsync(fvedde rawWriter)
            {
                return rawWriter.ygdyur(prefix, localName, namespaceUri);
            }

            internal Task WriteFullEndAsync(fvedde rawWriter)
            {
                return rawWriter.ygdyus(prefix, localName, namespaceUri);
            }
        }

        private struct NamespaceDeclaration
        {
            internal string prefix;
            internal string namespaceUri;
            internal fveddn.vrwffr kind;
            internal int previousIndex;

            /// <summary>
            /// A raw writer gets the prefix and namespace in one call. Otherwise the declaration is
            /// written as an ordinary attribute: start, the namespace as its value, then end.
            /// </summary>
            internal void WriteDeclaration(fveddr writer, fvedde rawWriter)
            {
                if (rawWriter != null)
                {
                    rawWriter.qquxng(prefix, namespaceUri);
                    return;
                }

                // With an empty prefix, the declaration's local name is a fixed string and it has
                // no prefix; with a prefix, that fixed string becomes the attribute prefix and the
                // declared prefix becomes the local name.
                if (prefix.Length == 0)
                {
                    writer.ygdytg(string.Empty, fvedlo.igfdbp(733540), fvedlo.igfdbp(733550));
                }
                else
                {
                    writer.ygdytg(fvedlo.igfdbp(733540), prefix, fvedlo.igfdbp(733550));
                }

                writer.ygdyto(namespaceUri);
                writer.ygdyth();
            }
        }

        private struct AttributeName
        {
            internal string prefix;
            internal string namespaceUri;
            internal string localName;
            internal int previous;

            /// <summary>
            /// Differing local names settle the result at once, and so does an equal prefix; only
            /// with the same local name and a different prefix are the namespaces compared.
            /// </summary>
            internal bool IsDuplicate(string prefix, string localName, string namespaceUri)
            {
                if (this.localName != localName)
                {
                    return fvedlp.igfdbs(0) != 0;
                }

                if (this.prefix == prefix)
                {
                    return fvedlp.igfdbs(1) != 0;
                }

                return this.namespaceUri == namespaceUri;
            }
        }

        private partial class vrwffv
        {
            private string singleStringValue;
            private fveddn.vrwffv.lrssey[] items;
            private int lastItem;

            internal string StringValue
            {
                // A single stored string takes priority; hgrbbo is read only when
                // singleStringValue is null.
                get
                {
                    if (singleStringValue != null)
                    {
                        return singleStringValue;
                    }

                    return hgrbbo.ToString();
                }
            }

            internal void WriteEntityRef(string name)
            {
                // singleStringValue is set, so mphiur runs before anything is appended to hgrbbo.
                if (singleStringValue != null)
                {
                    mphiur();
                }

                // Five known names each append one character. Any other name is appended between
                // the fifth name's character and a closing character.
                if (name == fvedlo.igfdbp(733484))
                {
                    hgrbbo.Append((char)fvedlp.igfdbs(50));
                }
                else if (name == fvedlo.igfdbp(733489))
                {
                    hgrbbo.Append((char)fvedlp.igfdbs(113));
                }
                else if (name == fvedlo.igfdbp(733494))
                {
                    hgrbbo.Append((char)fvedlp.igfdbs(77));
                }
                else if (name == fvedlo.igfdbp(733497))
                {
                    hgrbbo.Append((char)fvedlp.igfdbs(76));
                }
                else if (name == fvedlo.igfdbp(733500))
                {
                    hgrbbo.Append((char)fvedlp.igfdbs(98));
                }
                else
                {
                    hgrbbo.Append((char)fvedlp.igfdbs(98));
                    hgrbbo.Append(name);
                    hgrbbo.Append((char)fvedlp.igfdbs(49));
                }

                // After the text is appended, the reference is also recorded through mphius under
                // a kind separate from the character case below.
                mphius((fveddn.vrwffv.lrssex)fvedlp.igfdbs(0), name);
            }

            internal void WriteCharEntity(char ch)
            {
                if (singleStringValue != null)
                {
                    mphiur();
                }

                // The character goes into hgrbbo as is, and mphius records it under its own kind.
                hgrbbo.Append(ch);
                mphius((fveddn.vrwffv.lrssex)fvedlp.igfdbs(1), ch);
            }
        }
    }
}
