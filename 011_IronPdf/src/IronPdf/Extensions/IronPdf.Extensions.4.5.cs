/*
 * Builds a tmlelc schema object from a DTD. The DTD is either read from a document through a
 * tmlejo adapter, or built free-floating from a doctype name, identifiers and an internal subset
 * string. Each tmlejn entry point runs an Initialize overload before Parse, because Initialize
 * sets the adapter, name table, a new schema object and the base URIs. Parse chooses the
 * in-document or free-floating path. Each path reads the internal subset and then, when a system
 * identifier is present, the external subset, before schemaInfo.hghxew finishes the schema. Subset
 * parsing reads tokens from inmtoj and dispatches on them, keeping conditional-section depth,
 * entity id and subset depth in shared fields.
 */
using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// DTDを解析し、スキーマ情報を作成する。
    /// </summary>
    internal sealed partial class DtdParser : tmlejn
    {
        private tmlejo readerAdapter;
        private tmleja nameTable;
        private tmlelc schemaInfo;
        private char[] chars;
        private int charsUsed;
        private int curPos;
        private rbdiqu scanningFunction;
        private rbdiqu nextScanningFunction;
        private rbdiqu savedScanningFunction;
        private bool whitespaceSeen;
        private int tokenStartPos;
        private int colonPos;
        /// <summary>
        /// Non-null only while internal subset text is being captured; ParseSubset copies its text
        /// into schemaInfo.sioalw and then sets it back to null.
        /// </summary>
        private tmleik internalSubsetValue;
        /// <summary>
        /// Zero while the internal subset is read, which is what ParsingInternalSubset tests;
        /// ParseExternalSubset raises it before parsing the external subset.
        /// </summary>
        private int externalEntitiesDepth;
        /// <summary>
        /// ParseSubset reads this before and after each token's handling, and reports a change
        /// through inmtqn.
        /// </summary>
        private int currentEntityId;
        private bool freeFloatingDtd;
        private bool hasFreeFloatingInternalSubset;
        private tmleik stringBuilder;
        /// <summary>
        /// Goes down when ParseSubset handles a closing conditional-section token; a nonzero value
        /// when a subset ends is reported as an error.
        /// </summary>
        private int condSectionDepth;
        private const int InitialCondSectionCapacity = 2;
        private tmleir charType = tmleir.trvcrb;
        private string systemId = string.Empty;
        private string publicId = string.Empty;
        private tmlein literalLineInfo = new tmlein(tmless.cilcdv(0), tmless.cilcdv(0));
        private char literalQuoteChar = (char)tmless.cilcdv(41);
        private string documentBaseUri = string.Empty;
        private string externalDtdBaseUri = string.Empty;

        /// <summary>
        /// The constructor is private, so instances come only from Create.
        /// </summary>
        private DtdParser()
        {
        }

        internal static tmlejn Create()
        {
            return new DtdParser();
        }

        /// <summary>
        /// 初期化
        /// </summary>
        private void Initialize(tmlejo adapter)
        {
            readerAdapter = adapter;
            nameTable = adapter.ptaubu;
            Uri baseUri = adapter.ptaubw;
            schemaInfo = new tmlelc();
            stringBuilder = new tmleik();
            if (baseUri != null)
                documentBaseUri = baseUri.ToString();
            // The six-argument overload calls this method first and then sets this flag again at
            // its end, so that later value wins.
            freeFloatingDtd = tmless.cilcdv(0) != 0;
        }

        /// <summary>
        /// 初期化
        /// </summary>
        private void Initialize(string baseUri, string docTypeName, string publicId, string systemId, string internalSubset, tmlejo adapter)
        {
            Initialize(adapter);

            // A null or empty doctype name throws the exception built by tmleiu.rxhgvc, before any
            // further checks run.
            if (docTypeName == null || docTypeName.Length == 0)
                throw tmleiu.rxhgvc(docTypeName, tmlesr.cilcds(732253));

            tmleiu.rxhgsb(docTypeName);

            // Without the separator character the whole name becomes sioalv; with it, the text
            // before and the text after go through nameTable.xvmdll separately.
            int colon = docTypeName.IndexOf((char)tmless.cilcdv(61));
            if (colon == -1)
            {
                schemaInfo.sioalv = new tmlejb(nameTable.xvmdll(docTypeName));
            }
            else
            {
                schemaInfo.sioalv = new tmlejb(nameTable.xvmdll(docTypeName.Substring(tmless.cilcdv(0), colon)), nameTable.xvmdll(docTypeName.Substring(colon + tmless.cilcdv(2))));
            }

            int pos;
            if (systemId != null && systemId.Length > tmless.cilcdv(0))
            {
                // A non-negative result from charType is a position in the identifier, passed to
                // inmtqr with the identifier; the value is stored either way.
                if ((pos = charType.pxlhve(systemId)) >= tmless.cilcdv(0))
                    inmtqr(curPos, systemId, pos);
                this.systemId = systemId;
            }

            if (publicId != null && publicId.Length > tmless.cilcdv(0))
            {
                if ((pos = charType.pxlhvh(publicId)) >= tmless.cilcdv(0))
                    inmtqr(curPos, publicId, pos);
                this.publicId = publicId;
            }

            if (internalSubset != null && internalSubset.Length > tmless.cilcdv(0))
            {
                // The internal subset text is handed to the adapter with the base URI, and the
                // flag below makes ParseFreeFloatingDtd parse it.
                readerAdapter.bxxhuf(baseUri, internalSubset);
                hasFreeFloatingInternalSubset = tmless.cilcdv(2) != 0;
            }

            // The base URI is read again after the adapter has the subset, replacing the value
            // taken in the first Initialize.
            Uri adapterBaseUri = readerAdapter.ptaubw;
            if (adapterBaseUri != null)
                documentBaseUri = adapterBaseUri.ToString();

            freeFloatingDtd = tmless.cilcdv(2) != 0;
        }

        /// <summary>
        /// saveInternalSubset decides whether the internal subset text is captured into
        /// schemaInfo.sioalw.
        /// </summary>
        tmleji tmlejn.nnjjqd(tmlejo adapter, bool saveInternalSubset)
        {
            Initialize(adapter);
            Parse(saveInternalSubset);
            return schemaInfo;
        }

        tmleji tmlejn.nnjjqe(string baseUri, string docTypeName, string publicId, string systemId, string internalSubset, tmlejo adapter)
        {
            Initialize(baseUri, docTypeName, publicId, systemId, internalSubset, adapter);
            Parse(tmless.cilcdv(0) != 0);
            return schemaInfo;
        }

        private bool ParsingInternalSubset
        {
            get { return externalEntitiesDepth == tmless.cilcdv(0); }
        }

        private bool IgnoreEntityReferences
        {
            get { return (int)scanningFunction == tmless.cilcdv(83); }
        }

        private bool SaveInternalSubsetValue
        {
            get
            {
                // Capture happens only while the adapter's ptaucd is 0 and a buffer is active.
                if (readerAdapter.ptaucd == 0)
                    return internalSubsetValue != null;
                return tmless.cilcdv(0) != 0;
            }
        }

        private bool ParsingTopLevelMarkup
        {
            get
            {
                // The result depends on scanningFunction, and on savedScanningFunction when
                // scanningFunction has the value tested below.
                if (scanningFunction == 0)
                    return tmless.cilcdv(2) != 0;
                if ((int)scanningFunction == tmless.cilcdv(37))
                    return (int)savedScanningFunction == tmless.cilcdv(0);
                return tmless.cilcdv(0) != 0;
            }
        }

        private bool SupportNamespaces
        {
            get { return tmless.cilcdv(2) != 0; }
        }

        private bool Normalize
        {
            get { return tmless.cilcdv(2) != 0; }
        }

        /// <summary>
        /// DTDを解析する。
        /// </summary>
        private void Parse(bool saveInternalSubset)
        {
            if (freeFloatingDtd)
                ParseFreeFloatingDtd();
            else
                ParseInDocumentDtd(saveInternalSubset);
            // hghxew runs once after both subsets, whichever path was taken.
            schemaInfo.hghxew();
        }

        private void ParseInDocumentDtd(bool saveInternalSubset)
        {
            inmtqe();

            // The scanning state is set before the first token is read.
            scanningFunction = (rbdiqu)tmless.cilcdv(4);
            nextScanningFunction = (rbdiqu)tmless.cilcdv(1);

            // The first token must be of the expected kind, otherwise inmtqm is called; the name
            // read next replaces sioalv.
            if ((int)inmtoj(tmless.cilcdv(0) != 0) != tmless.cilcdv(80))
                inmtqm();

            schemaInfo.sioalv = inmtpy(tmless.cilcdv(2) != 0);

            rbdiqt token = inmtoj(tmless.cilcdv(0) != 0);
            // Either of these two token kinds introduces an external identifier, and inmtoi fills
            // the publicId and systemId fields.
            if ((int)token == tmless.cilcdv(41) || (int)token == tmless.cilcdv(47))
            {
                inmtoi(token, (rbdiqt)tmless.cilcdv(90), out publicId, out systemId);
                token = inmtoj(tmless.cilcdv(0) != 0);
            }

            // After the identifiers, the token either ends the declaration, opens the internal
            // subset, or leads to inmtqm.
            if ((int)token != tmless.cilcdv(86))
            {
                if ((int)token == tmless.cilcdv(88))
                {
                    // inmtqf is called before the capture buffer is created, and again once the
                    // subset is done.
                    if (saveInternalSubset)
                    {
                        inmtqf();
                        internalSubsetValue = new tmleik();
                    }
                    ParseInternalSubset();
                }
                else
                {
                    inmtqm();
                }
            }

            inmtqf();

            if (systemId != null && systemId.Length > tmless.cilcdv(0))
                ParseExternalSubset();
        }

        private void ParseFreeFloatingDtd()
        {
            if (hasFreeFloatingInternalSubset)
            {
                inmtqe();
                ParseInternalSubset();
                inmtqf();
            }

            if (systemId != null && systemId.Length > tmless.cilcdv(0))
                ParseExternalSubset();
        }

        private void ParseInternalSubset()
        {
            ParseSubset();
        }

        private void ParseExternalSubset()
        {
            // When the adapter's bxxhue returns false, the external subset is skipped with no
            // report.
            if (!readerAdapter.bxxhue(systemId, publicId))
                return;

            Uri baseUri = readerAdapter.ptaubw;
            if (baseUri != null)
                externalDtdBaseUri = baseUri.ToString();

            // After this increment ParsingInternalSubset is false, so checks later in the subset
            // behave as for external text.
            externalEntitiesDepth += tmless.cilcdv(2);
            inmtqe();
            ParseSubset();
        }

        private void ParseSubset()
        {
            // Each pass handles one declaration; the token value minus a constant picks cases 0 to
            // 8, and any other token goes to the default branch.
            while (true)
            {
                rbdiqt token = inmtoj(tmless.cilcdv(0) != 0);
                int startEntityId = currentEntityId;

                switch ((int)token - tmless.cilcdv(71))
                {
                    case 0:
                        ParseAttlistDecl();
                        break;
                    case 1:
                        inmtnz();
                        break;
                    case 2:
                        inmtod();
                        break;
                    case 3:
                        inmtoe();
                        break;
                    case 4:
                        inmtof();
                        break;
                    case 5:
                        inmtog();
                        break;
                    case 6:
                        // startEntityId is read again after inmtoh, so an entity change inside it
                        // is not reported by the check at the end of the loop.
                        if (ParsingInternalSubset)
                            inmtqn(curPos - tmless.cilcdv(5), tmleia.fqxohj);
                        inmtoh();
                        startEntityId = currentEntityId;
                        break;
                    case 7:
                        // A closing token with no open conditional section is reported at a
                        // position a constant offset back from curPos.
                        if (condSectionDepth > tmless.cilcdv(0))
                            condSectionDepth -= tmless.cilcdv(2);
                        else
                            inmtqn(curPos - tmless.cilcdv(5), tmleia.fqxohk);
                        break;
                    case 8:
                        // This case always returns after its reports: one for the internal subset
                        // of an in-document DTD, one for unclosed conditional sections.
                        if (ParsingInternalSubset && !freeFloatingDtd)
                            inmtqn(curPos, tmleia.fqxohn);
                        if (condSectionDepth != 0)
                            inmtqn(curPos, tmleia.fqxohm);
                        return;
                    default:
                        // This token ends the internal subset. Captured text is trimmed through
                        // inmtqg at curPos minus a constant and saved, and the following token
                        // must end the declaration, otherwise inmtqt is called.
                        if ((int)token == tmless.cilcdv(37))
                        {
                            if (ParsingInternalSubset)
                            {
                                if (condSectionDepth != 0)
                                    inmtqn(curPos, tmleia.fqxohm);

                                if (internalSubsetValue != null)
                                {
                                    inmtqg(curPos - tmless.cilcdv(2));
                                    schemaInfo.sioalw = internalSubsetValue.ToString();
                                    internalSubsetValue = null;
                                }

                                if ((int)inmtoj(tmless.cilcdv(0) != 0) != tmless.cilcdv(86))
                                {
                                    inmtqt(curPos, tmlesr.cilcds(732225));
                                    return;
                                }
                            }
                            else
                            {
                                inmtqn(curPos, tmleia.fqxohl);
                            }
                            return;
                        }
                        break;
                }

                // A declaration that started in one entity and ended in another is reported here.
                if (currentEntityId != startEntityId)
                    inmtqn(curPos, tmleia.fqxojn);
            }
        }

        private void ParseAttlistDecl()
        {
            if ((int)inmtoj(tmless.cilcdv(2) != 0) != tmless.cilcdv(80))
            {
                inmtqm();
                return;
            }

            tmlejb elementName = inmtpy(tmless.cilcdv(2) != 0);
            tmleld elementDecl;
            // The element is looked up in sioalx and then in sioaly; if found in neither, a
            // placeholder is created and added to sioaly.
            if (!schemaInfo.sioalx.TryGetValue(elementName, out elementDecl))
            {
                if (!schemaInfo.sioaly.TryGetValue(elementName, out elementDecl))
                {
                    elementDecl = new tmleld(elementName, elementName.hauenn);
                    schemaInfo.sioaly.Add(elementName, elementDecl);
                }
            }

            tmlelg attrDef = null;
            while (true)
            {
                // Each pass reads one attribute; the loop ends at the closing token, or on an
                // unexpected token after inmtqm.
                rbdiqt token = inmtoj(tmless.cilcdv(0) != 0);
                if ((int)token == tmless.cilcdv(86))
                    return;
                if ((int)token != tmless.cilcdv(80))
                {
                    inmtqm();
                    return;
                }

                tmlejb attrName = inmtpy(tmless.cilcdv(2) != 0);
                attrDef = new tmlelg(attrName, attrName.hauenn);
                attrDef.bnokno = (ParsingInternalSubset ? 1 : 0) == tmless.cilcdv(0);
                // The position is moved back from the current scan point to the token start: with
                // hyilsm 20, curPos 15 and tokenStartPos 10 it is 15.
                attrDef.ypouuu = hyilsm - (curPos - tokenStartPos);
                attrDef.ypouuv = hyilsl;

                // A duplicate attribute is still parsed by inmtnx and inmtny, but it is not added
                // at the end, so the first definition stays.
                bool alreadyExists = elementDecl.gcmxar(attrDef.Name) != null;

                inmtnx(attrDef, elementDecl, alreadyExists);
                inmtny(attrDef, alreadyExists);

                // When bnoknn equals the given string, two attribute names get set ypouva values;
                // the first is also reported through inmtqq unless ypouuz has the required value.
                if (attrDef.bnoknn.Length > tmless.cilcdv(0) && attrDef.bnoknn.Equals(tmlesr.cilcds(732227)))
                {
                    if (attrDef.Name.Name == tmlesr.cilcds(732239))
                    {
                        attrDef.ypouva = (tmlelg.kdssir)tmless.cilcdv(2);
                        if ((int)attrDef.ypouuz != tmless.cilcdv(32))
                            inmtqq(tmleia.fqxoho, string.Empty, attrDef.ypouuv, attrDef.ypouuu);
                    }
                    else if (attrDef.Name.Name == tmlesr.cilcds(732277))
                    {
                        attrDef.ypouva = (tmlelg.kdssir)tmless.cilcdv(4);
                    }
                }

                if (!alreadyExists)
                    elementDecl.gcmxaq(attrDef);
            }
        }
    }
}
