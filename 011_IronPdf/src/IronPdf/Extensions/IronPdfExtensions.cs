/*
 * Provides a Regex subclass that treats its input pattern as literal text, a shared object that
 * reports runtime and process facts taken from other types, and two XML adapters. Each adapter
 * keeps the source passed to its constructor as its target. On reading, it walks every element an
 * XmlReader yields and copies matching attribute values or element text into that target. On
 * writing, it emits each target value to an XmlWriter only when the blank check on that value
 * returns false. All names and fixed texts are built at runtime through vswlnh.clrklj.
 */
using IronPdf.Extensions;
using System;
using System.Dynamic;
using System.Net.Http.Headers;
using System.Runtime.Serialization.Json;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Serialization;

namespace IronPdf.Extensions
{
    sealed class vswlby : Regex
    {
        /// <summary>
        /// Regex.Escape runs first, so metacharacters in the input become literal. The two Replace
        /// calls then act on the escaped text, not on the raw input, before a prefix and a suffix
        /// are added around the result.
        /// </summary>
        static public string vdippf(string pattern)
        {
            return vswlnh.clrklj(vswqqi.ymnhmw("", 59089), vswqqf.ymnhmm(1239)) + Escape(pattern).Replace(vswlnh.clrklj(vswqqi.ymnhmw("", 61771), vswqqf.ymnhmm(1240)), vswlnh.clrklj(vswqqi.ymnhmw("", 57452), vswqqf.ymnhmm(1241))).Replace(vswlnh.clrklj(vswqqi.ymnhmw("", 58778), vswqqf.ymnhmm(1242)), vswlnh.clrklj(vswqqi.ymnhmw("", 62657), vswqqf.ymnhmm(668))) + vswlnh.clrklj(vswqqi.ymnhmw("", 59179), vswqqf.ymnhmm(1243));
        }

        /// <summary>
        /// Returns true only when the value contains none of the characters in a runtime-built set.
        /// A null value throws here, because IndexOfAny is called on it directly.
        /// </summary>
        static public bool vdippg(string value)
        {
            return value.IndexOfAny(vswlnh.clrklj(vswqqi.ymnhmw("", 57610), 1244).ToCharArray()) == -1;
        }

        /// <summary>
        /// Both constructors send the pattern through vdippf before the base Regex sees it, so
        /// callers pass plain text rather than regex syntax.
        /// </summary>
        public vswlby(string pattern)
            :base(vdippf(pattern))
        {
        }

        public vswlby(string pattern, RegexOptions options)
            :base(vdippf(pattern), options)
        {
        }
    }

sealed class vswlbz : vswlbm
{
    /// <summary>
    /// Single shared instance, created once by the static constructor before first use.
    /// </summary>
    static public readonly vswlbz aswxky;

    static vswlbz()
    {
        aswxky = new vswlbz();
    }

    public bool vjasyn
    {
        get
        {
            return vswled.jvsdcl;
        }
    }

    public string vjasyo
    {
        get
        {
            return vswled.jvsdcm;
        }
    }

    public bool vjasyp
    {
        get
        {
            // Passes a null DateTime? to bjidqo.
            return vswldy.bjidqo(default(Nullable<DateTime>));
        }
    }

    public string vjasyr
    {
        get
        {
            return vswldk.kyejat;
        }
    }

    public string vjasyt
    {
        get
        {
            // Returns exactly what vjasyr returns.
            return vjasyr;
        }
    }

    public int vjasyq
    {
        get
        {
            // If reading kyejau throws any exception, the count falls back to the processes that
            // share the current process's name. That list normally includes the current process
            // itself.
            try
            {
                return vswldk.kyejau;
            }
            catch (Exception)
            {
                return System.Diagnostics.Process.GetProcessesByName(System.Diagnostics.Process.GetCurrentProcess().ProcessName).Length;
            }
        }
    }

    public string vjasys
    {
        get
        {
            return vswldy.bjidqp();
        }
    }

    public bool vjasyu
    {
        get
        {
            return Environment.Is64BitProcess;
        }
    }

    public string xidsrp(vswlag item)
    {
        // A null item yields an empty string instead of throwing.
        return (item != null) ? item.uocrdk : string.Empty;
    }
} sealed class vswlca : vswkwo { public override string uocrdk { get { return vswlnh.clrklj(vswqqi.ymnhmw("", 61893), vswqqf.ymnhmm(1245)); } } }
sealed class vswlcb : vswlcl, vswlde
{
    /// <summary>
    /// The same object handed to the base constructor; reads change it and writes take their values
    /// from it.
    /// </summary>
    readonly vswlbc target;

    public vswlcb(vswlbc source)
        : base(source)
    {
        target = source;
    }

    public void tsrvrv(object readerObject)
    {
        System.Xml.XmlReader xmlReader = readerObject as System.Xml.XmlReader;

        if (xmlReader != null)
        {
            // Read advances through the rest of the input, so the reader is fully consumed when
            // this returns. Nodes that are not elements are skipped.
            while (xmlReader.Read())
            {
                if (xmlReader.NodeType != System.Xml.XmlNodeType.Element)
                {
                    continue;
                }

                if (xmlReader.Name == vswlnh.clrklj(vswqqi.ymnhmw("", 58227), vswqqf.ymnhmm(677)))
                {
                    for (int i = 0; i < xmlReader.AttributeCount; i++)
                    {
                        // Moving onto the attribute makes Name and Value refer to that attribute.
                        // Attributes for which elvmij returns true are ignored.
                        xmlReader.MoveToAttribute(i);
                        if (elvmij(xmlReader))
                        {
                            continue;
                        }

                        string nameOfNode = xmlReader.Name;
                        if (nameOfNode == vswlnh.clrklj(vswqqi.ymnhmw("", 62946), vswqqf.ymnhmm(1246)))
                        {
                            target.mdcwpj = xmlReader.Value;
                        }
                    }
                }
                else if (xmlReader.Name == vswlnh.clrklj(vswqqi.ymnhmw("", 58885), vswqqf.ymnhmm(1247)))
                {
                    // The element's content is read through elvmik, and the result replaces any
                    // earlier mdcwpk.
                    target.mdcwpk = elvmik(xmlReader);
                }
            }
        }
    }

    public void tsrvrw(object writerObject)
    {
        System.Xml.XmlWriter xmlWriter = writerObject as System.Xml.XmlWriter;

        if (xmlWriter != null)
        {
            // The attribute is written before the element, because XmlWriter accepts attributes
            // only before child content of the current element.
            bool blankCheck = vswlbx.ivvmvw(target.mdcwpj);
            if (blankCheck == false)
            {
                xmlWriter.WriteAttributeString(vswlnh.clrklj(vswqqi.ymnhmw("", 58167), vswqqf.ymnhmm(1248)), target.mdcwpj);
            }
            if (vswlbx.ivvmvw(target.mdcwpk) == false)
            {
                xmlWriter.WriteElementString(vswlnh.clrklj(vswqqi.ymnhmw("", 59809), vswqqf.ymnhmm(1249)), target.mdcwpk);
            }
        }
    }
} sealed class vswlcc : vswlcl, vswlde { readonly vswlbd target; public vswlcc(vswlbd source) : base(source) { target = source; }
    public void tsrvrv(object readerObject)
    {
        XmlReader xmlReader = readerObject as XmlReader;

        if (xmlReader != null)
        {
            while (xmlReader.Read())
            {
                if (xmlReader.NodeType != XmlNodeType.Element)
                {
                    continue;
                }

                if (xmlReader.Name == vswlnh.clrklj(vswqqi.ymnhmw("", 58327), vswqqf.ymnhmm(1250)))
                {
                    for (int i = 0; i < xmlReader.AttributeCount; i++)
                    {
                        xmlReader.MoveToAttribute(i);
                        if (elvmij(xmlReader))
                        {
                            continue;
                        }

                        string nameOfNode = xmlReader.Name;
                        if (nameOfNode == vswlnh.clrklj(vswqqi.ymnhmw("", 63019), vswqqf.ymnhmm(1251)))
                        {
                            // Unlike vswlcb, this adapter reads attributes of one element only and
                            // no element text.
                            target.vcqhkm = xmlReader.Value;
                        }
                        else if (nameOfNode == vswlnh.clrklj(vswqqi.ymnhmw("", 58070), vswqqf.ymnhmm(1252)))
                        {
                            // Two different attribute names both assign vcqhkn, so when both are
                            // present the one appearing later wins.
                            target.vcqhkn = xmlReader.Value;
                        }
                        else if (nameOfNode == vswlnh.clrklj(vswqqi.ymnhmw("", 57851), vswqqf.ymnhmm(1253)))
                        {
                            target.vcqhkn = xmlReader.Value;
                        }
                    }
                }
            }
        }
    }
    /// <summary>
    /// Both values are written as attributes of the current element, and any value the blank check
    /// flags is left out.
    /// </summary>
    public void tsrvrw(object writerObject) { var xmlWriter = writerObject as System.Xml.XmlWriter; if (xmlWriter != null) { var blankCheck = vswlbx.ivvmvw(target.vcqhkm); if (blankCheck == false) { xmlWriter.WriteAttributeString(vswlnh.clrklj(vswqqi.ymnhmw("", 60180), vswqqf.ymnhmm(1254)), target.vcqhkm); } if (vswlbx.ivvmvw(target.vcqhkn) == false) { xmlWriter.WriteAttributeString(vswlnh.clrklj(vswqqi.ymnhmw("", 57849), vswqqf.ymnhmm(1255)), target.vcqhkn); } } }
}
}
