/*
 * Keeps the per-element attribute and reading state of an XML parser. The current element sits at
 * slot hwvcnu of the node array hwvcnt and its attributes in the hwvcnw slots after it; the
 * methods here clear, search and add to those slots, and update namespace fields when a name
 * matches hwvcps. A growable stack saves and restores the hwvcnp character buffer, and name errors
 * are built from that buffer's position. Other methods resolve external identifiers (public first,
 * then system), step over text-like and ignorable nodes when moving to content, and record state
 * transitions.
 */
#pragma warning disable 1591

namespace IronPdf.Extensions
{
  using System;
  using System.Xml;

  #pragma warning restore 1591

  internal partial class ofowvu : ofowvq, ofowub, ofowuc
  {
    #region PrivateMembers

    /// <summary>
    /// Resets attribute bookkeeping for the next element: hwvcnu becomes -1 and every count becomes
    /// 0.
    /// </summary>
    private void uualgs()
    {
      // Must run before hwvcnw is zeroed, because uualgt uses hwvcnw to bound its loop.
      if (hwvcoa)
      {
        uualgt();
      }

      hwvcnv = -1;
      hwvcnw = 0;
      hwvcny = 0;
      hwvcnx = 0;
    }

    /// <summary>
    /// Clears pmeoal on every attribute slot; with hwvcnu = 3 and hwvcnw = 2 it visits indexes 4
    /// and 5.
    /// </summary>
    private void uualgt()
    {
      int index = hwvcnu + 1;

      while (index < hwvcnu + hwvcnw + 1)
      {
        ofowvu.wfwqtm node = hwvcnt[index];

        node.pmeoal = false;
        ++index;
      }

      hwvcoa = false;
    }

    private void uualgu()
    {
      // Pushes a new wfwqtk that links to the previous one through vdjqrk; uualgv pops it, and
      // each call also sets or clears kfrqrr on hwvcnj.
      hwvcor = new ofowvu.wfwqtk(hwvcor);
      hwvcnj.kfrqrr = true;
    }

    private void uualgv()
    {
      hwvcor = hwvcor.vdjqrk;
      hwvcnj.kfrqrr = false;
    }

    /// <summary>
    /// Checks hwvcoh first, then the vdjqrh of the current wfwqtk, then hwvcoh again; any other
    /// combination yields None.
    /// </summary>
    private XmlNodeType uualgw()
    {
      if (hwvcoh == 2)
      {
        return XmlNodeType.None;
      }

      if (hwvcor.vdjqrh == 2)
      {
        return (XmlNodeType)ofoxdg.ryfcoj(hwvcpu);
      }

      if (hwvcoh == 0)
      {
        return (XmlNodeType)ofoxdg.ryfcoj(79);
      }

      return XmlNodeType.None;
    }

    /// <summary>
    /// Counts above the threshold give Text; anything else falls back to the state-based choice of
    /// uualgw.
    /// </summary>
    private XmlNodeType uualgx(int charsValue)
    {
      if (charsValue > ofoxdg.ryfcoj(36))
      {
        return XmlNodeType.Text;
      }


      return uualgw();
    }

    /// <summary>
    /// Tries the public id first and swallows any error, so failure there only moves on to the
    /// system id.
    /// </summary>
    private void uualgy(string publicId, string systemId, Uri baseUri, string entityName)
    {
      Uri uri;

      if (string.IsNullOrEmpty(publicId) == false)
      {
        // 1) resolve public id
        try
        {
          uri = hwvcoe.ywehbf(baseUri, publicId);

          if (uualgz(uri))
          {
            return;
          }
        }
        catch (Exception)
        {
          // fallback to step 2) on error of resolving URI from public id
        }
      }

      // 2) resolve system id
      uri = hwvcoe.ywehbf(baseUri, systemId);

      // Only the uualgz call is guarded here; an exception from resolving the system id on the
      // line above is not caught.
      try
      {
        if (uualgz(uri))
        {
          return;
        }
      }
      catch (Exception ex)
      {
        // With hwvcoo set the original exception propagates; otherwise it is wrapped in ofowul
        // with a resource chosen by whether an entity name was given.
        if (hwvcoo)
        {
          throw;
        }

        string innerMessage = string.Empty;
        string resource = entityName == null ? ofowtq.jjbcio : ofowtq.jjbcip;

        uualdl(new ofowul(resource, new string[] {uri.ToString(), innerMessage}, ex, 0, 0));
      }

      // Reached when neither lookup returned true and no exception propagated; a null public id is
      // reported as an empty string.
      if (Equals(entityName, null))
      {
        uualdp(ofowtq.jjbcif, new string[] {publicId != null ? publicId : string.Empty, systemId}, null);
      }
      else
      {
        uualdg(hwvcml == 1 ? ofowtq.jjbcie : ofowtq.jjbcid, entityName);
      }
    }

    /// <summary>
    /// Saves the current hwvcnp on a stack that starts at two entries and doubles when full, e.g.
    /// with length 2 and hwvcot 1 it grows to 4 and stores at index 2.
    /// </summary>
    private void uualhf()
    {
      ofowvu.wfwqtj[] newStack;

      if (hwvcos == null)
      {
        hwvcos = new ofowvu.wfwqtj[2];
      }
      else if (hwvcot + 1 == hwvcos.Length)
      {
        newStack = new ofowvu.wfwqtj[hwvcos.Length * 2];
        Array.Copy(hwvcos, 0, newStack, 0, hwvcos.Length);
        hwvcos = newStack;
      }

      hwvcot++;

      hwvcos[hwvcot] = hwvcnp;
      hwvcnp.nfdury();
    }

    private void uualhg()
    {
      // The buffer being left gets nfdury(true) before the saved one is restored and hwvcot is
      // decremented.
      hwvcnp.nfdury(true);

      hwvcnp = hwvcos[hwvcot--];
    }

    private void uualhh(int position, string arg) => uualhj(position, arg, null);

    private void uualhi(string arg) => uualhk(arg, null);

    /// <summary>
    /// Sets the buffer position first so uualhk reads the name from there.
    /// </summary>
    private void uualhj(int position, string arg1, string arg2)
    {
      hwvcnp.uccyft = position;
      uualhk(arg1, arg2);
    }

    /// <summary>
    /// Message arguments hold the name plus one or two extra values, and the resource differs with
    /// their count.
    /// </summary>
    private void uualhk(string arg1, string arg2)
    {
      string name = uualhm();

      if (name == null)
      {
        uualde(ofowtq.jjbcgh);
      }

      if (arg2 != null)
      {
        string[] args = new string[] {name, arg1, arg2};

        uualdi(ofowtq.jjbcgu, args);
      }
      else
      {
        string[] args = new string[] {name, arg1};

        uualdi(ofowtq.jjbcgt, args);
      }
    }

    private string uualhl(int position)
    {
      hwvcnp.uccyft = position;
      return uualhm();
    }

    /// <summary>
    /// Reads a name at uccyft: null when uccyft equals uccyfu, one character when the first fails
    /// wddmto, otherwise extends while wddmto holds; if positions 5 to 7 pass and 8 fails, three
    /// characters are returned.
    /// </summary>
    private string uualhm()
    {
      int start = hwvcnp.uccyft;
      int end = hwvcnp.uccyfu;

      if (start == end)
      {
        return null;
      }

      if (!hwvcmn.wddmto(hwvcnp.uccyfs[hwvcnp.uccyft]))
      {
        return new string(hwvcnp.uccyfs, hwvcnp.uccyft, 1);
      }

      int endPosition = hwvcnp.uccyft + 1;

      while (hwvcmn.wddmto(hwvcnp.uccyfs[endPosition]))
      {
        endPosition++;
      }

      return new string(hwvcnp.uccyfs, hwvcnp.uccyft, endPosition - hwvcnp.uccyft);
    }

    /// <summary>
    /// Reports jjbcgh when no name is found at the position, else jjbcgv with the name.
    /// </summary>
    private void uualhn(int position)
    {
      string name = uualhl(position);

      if (name == null)
      {
        uualdd(position, ofowtq.jjbcgh);
        return;
      }

      uualdb(position, ofowtq.jjbcgv, name);
    }

    /// <summary>
    /// Returns -1 at once when the name table lookup yields null; otherwise the first attribute
    /// slot whose local name matches and whose prefix is empty.
    /// </summary>
    private int uualho(string name)
    {
      name = hwvcoc.xismkh(name);

      if (name == null)
      {
        return -1;
      }

      int index = hwvcnu + 1;

      while (index < hwvcnu + hwvcnw + 1)
      {
        if (ofowuf.ovoqvx(hwvcnt[index].kfrqrd, name) && hwvcnt[index].kfrqre.Length == 0)
        {
          return index;
        }


        index++;
      }
      return -1;
    }

    /// <summary>
    /// Like uualho, but adds the name to the table and compares against each slot's tvvyjy(hwvcoc)
    /// result.
    /// </summary>
    private int uualhp(string name)
    {
      name = hwvcoc.Add(name);

      if (name == null)
      {
        return -1;
      }

      int index = hwvcnu + 1;

      while (index < hwvcnu + hwvcnw + 1)
      {
        if (ofowuf.ovoqvx(hwvcnt[index].tvvyjy(hwvcoc), name))
        {
          return index;
        }


        index++;
      }
      return -1;
    }

    /// <summary>
    /// Returns false for every argument.
    /// </summary>
    private bool uualhq(int value) => false;

    private void uualhr()
    {
      ofowuz factory = ofowwc.Create();

      // The wfwqtl handed to the factory wraps this instance.
      hwvcow = factory.quwntg(hwvcoy.gmcsde, hwvcoy.gmcsdb, hwvcoy.gmcsdc, hwvcoy.gmcsdd, hwvcoy.gmcsdf, new ofowvu.wfwqtl(this));

      // hwvcpe is only ever set here, never cleared.
      if (hwvcow.ixjiay || hwvcow.ixjiaz)
      {
        hwvcpe = true;
      }
    }

    private bool uualhs()
    {
      if (hwvcnq == ofoxdg.ryfcoj(71))
      {
        throw new InvalidOperationException(ofowtq.jjbciv);
      }

      if (hwvcnq == ofoxdg.ryfcoj(79))
      {
        throw new InvalidOperationException(ofowtq.jjbcix);
      }

      // Proceeds only when trxhyx accepts the current node type or uualhu finds a text-like node.
      if (!ofowvq.trxhyx(hwvcnj.kfrqrc) && !uualhu(false))
      {
        return false;
      }

      uualhv(ofoxdg.ryfcoj(82));

      hwvcpb.gpgqgh(hwvcnj.pmeoak, hwvcnj.pmeoal);

      return true;
    }

    private bool uualht()
    {
      // pmeoak is read before advancing, because the advance replaces the current node.
      bool flag = hwvcnj.pmeoak;

      hwvcpq.yowrth();

      if (flag)
      {
        return false;
      }

      if (uualhu(false))
      {
        uualhv(ofoxdg.ryfcoj(41));

        hwvcpb.gpgqgh(hwvcnj.pmeoak, hwvcnj.pmeoal);

        return true;
      }

      // Any stop on a node type other than the compared one is reported with that type's name.
      if ((int)hwvcnj.kfrqrc != ofoxdg.ryfcoj(46))
      {
        uualdg(ofowtq.jjbchg, hwvcnj.kfrqrc.ToString());
      }


      hwvcpq.yowrth();

      return false;
    }

    /// <summary>
    /// Returns the first usable node: Attribute yields !flag, text-like nodes return true unless
    /// flag is set, entity references are handled and skipped, PI, Comment and EndEntity are
    /// skipped, and any other type stops with false. Because flag is cleared after the first pass,
    /// only the initial text node can be skipped.
    /// </summary>
    private bool uualhu(bool flag)
    {
      do
      {
        switch (hwvcnj.kfrqrc)
        {
          case XmlNodeType.Attribute:
            return flag == false;

          case XmlNodeType.Text:
          case XmlNodeType.CDATA:
          case XmlNodeType.Whitespace:
          case XmlNodeType.SignificantWhitespace:
            if (!flag)
            {
              return true;
            }

            break;

          case XmlNodeType.EntityReference:
            hwvcpq.yowrtj();
            break;

          case XmlNodeType.ProcessingInstruction:
          case XmlNodeType.Comment:
          case XmlNodeType.EndEntity:
            break;

          default:
            return false;
        }

        flag = false;
      }
      while (hwvcpq.yowrth());

      return false;
    }

    private void uualhv(int newState)
    {
      // From that one state the history fields are left alone; otherwise the current and previous
      // states shift into hwvcnr and hwvcns.
      if (hwvcnq == ofoxdg.ryfcoj(35))
      {
        hwvcpa = ofoxdg.ryfcoj(79);
      }
      else
      {
        hwvcpa = ofoxdg.ryfcoj(78);
        hwvcns = hwvcnr;
        hwvcnr = hwvcnq;
      }

      hwvcpm = 0;
      hwvcnq = newState;
    }

    private void uualhw(ofowvo context, ofowvr settings)
    {
      // hwvcod records whether the settings supplied a name table.
      ofowun nameTable = settings.utoeem;

      hwvcod = nameTable != null;

      if (context.gmcsdb != null)
      {
        // A supplied table must be the very object held by the context, otherwise ofowul is
        // thrown; comparison is by reference.
        if (nameTable != null && (object)nameTable != (object)context.gmcsdb.ylahjk)
        {
          throw new ofowul(ofowtq.jjbchy);
        }

        hwvcop = context.gmcsdb;
        nameTable = hwvcop.ylahjk;
        hwvcor.vdjqrj = hwvcop.yowrsc(string.Empty);
      }
      else if (nameTable == null)
      {
        nameTable = new ofowue();
      }

      hwvcoc = nameTable;

      // hwvcop is created only when it is still null.
      if (hwvcop == null)
      {
        hwvcop = new ofowum(nameTable);
      }

      hwvcor.vdjqrh = context.gmcsdb;
      hwvcor.vdjqri = context.gmcsdg;
    }
    #endregion

    #region internal Properties/Methods

    /// <summary>
    /// Fragment when hwvcox is Element, Document for any other value.
    /// </summary>
    internal ConformanceLevel bsjdce
    {
      get
      {
        if (hwvcox == XmlNodeType.Element)
        {
          return ConformanceLevel.Fragment;
        }


        return ConformanceLevel.Document;
      }
    }

    /// <summary>
    /// Adds a defaulted attribute unless one with the same name is present; returns true when a
    /// node was created.
    /// </summary>
    private bool uualhx(ofowux attributeDefinition, bool unused, ofowvu.wfwqtm[] sortedAttributes)
    {
      if (attributeDefinition.xntvbo.Length > 0)
      {
        hwvcnz = true;
      }

      string localName = attributeDefinition.xntvbp;
      string prefix = attributeDefinition.xntvbo;

      if (sortedAttributes != null)
      {
        // The binary search needs sortedAttributes ordered by the ccreaw comparer.
        if (Array.BinarySearch<object>(sortedAttributes, attributeDefinition, ofowvu.wfwqtn.ccreaw) >= 0)
        {
          return false;
        }
      }
      else
      {
        for (int index = hwvcnu + 1; index < hwvcnu + 1 + hwvcnw; index++)
        {
          // Names are compared by reference, so they match only when they are the same string
          // instances.
          if ((object)hwvcnt[index].kfrqrd == (object)localName && (object)hwvcnt[index].kfrqre == (object)prefix)
          {
            return false;
          }
        }
      }

      ofowvu.wfwqtm node = uualhy(attributeDefinition.xntvbp, null, attributeDefinition.xntvbo, attributeDefinition.xntvbs, attributeDefinition.xntvbt, attributeDefinition.xntvbu, attributeDefinition.xntvbw, attributeDefinition.xntvbx, attributeDefinition.xntvbr);

      return node != null;
    }

    private ofowvu.wfwqtm uualhy(string localName, string ns, string prefix, string value, int lineNumber, int linePosition, int valueLineNumber, int valueLinePosition, bool flag)
    {
      // Local name is passed as the third argument only when there is no prefix.
      ofowvu.wfwqtm attribute = uualgm(localName, prefix, prefix.Length > 0 ? null : localName);

      if (ns != null)
      {
        attribute.kfrqrf = ns;
      }

      attribute.tvvyjy(value);

      attribute.pmeoal = true;

      attribute.kfrqrm.gpgqgh(valueLineNumber, valueLinePosition);
      attribute.kfrqrl.gpgqgh(lineNumber, linePosition);

      // Three cases: no prefix and local name equal to hwvcps, prefix equal to hwvcps, or any
      // other attribute, which goes to uualey only when flag is set.
      if (attribute.kfrqre.Length == 0)
      {
        if (ofowuf.ovoqvx(attribute.kfrqrd, hwvcps))
        {
          uualew(attribute);

          if (hwvcnz == false && hwvcnt[hwvcnu].kfrqre.Length == 0)
          {
            hwvcnt[hwvcnu].kfrqrf = hwvcor.vdjqrj;
          }
        }
      }
      else if (ofowuf.ovoqvx(attribute.kfrqre, hwvcps))
      {
        uualex(attribute);

        if (hwvcnz == false)
        {
          string name = attribute.kfrqrd;

          // Updates the element slot and every attribute slot whose prefix equals the declared
          // name, unless hwvcnz is set.
          for (int index = hwvcnu; index < hwvcnu + hwvcnw + 1; index++)
          {
            if (hwvcnt[index].kfrqre.Equals(name))
            {
              hwvcnt[index].kfrqrf = hwvcop.yowrsc(name);
            }
          }
        }
      }
      else
      {
        if (flag)
        {
          uualey(attribute);
        }
      }

      // Marks that pmeoal flags were set, so uualgs knows to clear them.
      hwvcoa = true;

      return attribute;
    }
    #endregion
  }
}
