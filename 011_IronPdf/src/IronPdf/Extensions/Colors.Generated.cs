/*
 * Builds fixed name tables once, in the static constructor, and offers lookups over them.
 * TypesByName maps several names to each tomlgj value. GenericTypes holds twelve of those values,
 * and ParameterizedTypesByName holds a tomlmy descriptor for five names. ResolveType turns a name
 * into a tomlgj, CreateTypeReference wraps that type in a tomlid and attaches a descriptor found
 * by argument name, and GetTypeDisplayName renders such a tomlid back to text. All the tables are
 * filled before any static member can run, so the lookups never see them half built.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class TypeNameRegistry
    {
        /// <summary>
        /// The marker for "no argument": CreateTypeReference and the constructor attach
        /// tomlgh.kryyqm, and GetTypeDisplayName compares against this field to fall back to the
        /// plain type name.
        /// </summary>
        private static readonly tomleo UnboundArgument;
        private static readonly global::System.Collections.IDictionary TypesByName;
        /// <summary>
        /// Its keys are the same five name expressions that TypesByName maps to tomlmt.lsgnwv, each
        /// paired with a descriptor built by CreateDescriptor.
        /// </summary>
        private static readonly global::System.Collections.IDictionary ParameterizedTypesByName;
        private static readonly tomjqr GenericTypes;

        static TypeNameRegistry()
        {
            tomlid firstType, secondType, thirdType, fourthType, fifthType;
            UnboundArgument = tomlgh.kryyqm;
            TypesByName = tomjor.xabtuc();
            ParameterizedTypesByName = tomjor.xabtuc();
            GenericTypes = new tomjqq();

            // Each value appears under two or more names here, so ResolveType gives the same
            // tomlgj for any of its names.
            TypesByName.Add(tomokk.bfpxhq("", 63611), tomlmt.lsgnwn);
            TypesByName.Add(tomokk.bfpxhq("", 61654), tomlmt.lsgnwn);
            TypesByName.Add(tomokk.bfpxhq("", 62589), tomlmt.lsgnwp);
            TypesByName.Add(tomokk.bfpxhq("", 63054), tomlmt.lsgnwp);
            TypesByName.Add(tomokk.bfpxhq("", 60309), tomlmt.lsgnwq);
            TypesByName.Add(tomokk.bfpxhq("", 62136), tomlmt.lsgnwq);
            TypesByName.Add(tomokk.bfpxhq("", 61135), tomlmt.lsgnwz);
            TypesByName.Add(tomokk.bfpxhq("", 60035), tomlmt.lsgnwz);
            TypesByName.Add(tomokk.bfpxhq("", 58527), tomlmt.lsgnww);
            TypesByName.Add(tomokk.bfpxhq("", 59571), tomlmt.lsgnww);
            TypesByName.Add(tomokk.bfpxhq("", 59405), tomlmt.lsgnwx);
            TypesByName.Add(tomokk.bfpxhq("", 57915), tomlmt.lsgnwx);
            TypesByName.Add(tomokk.bfpxhq("", 58768), tomlmt.lsgnwy);
            TypesByName.Add(tomokk.bfpxhq("", 62658), tomlmt.lsgnwy);
            TypesByName.Add(tomokk.bfpxhq("", 60517), tomlmt.lsgnwv);
            TypesByName.Add(tomokk.bfpxhq("", 59743), tomlmt.lsgnwv);
            TypesByName.Add(tomokk.bfpxhq("", 58213), tomlmt.lsgnwv);
            TypesByName.Add(tomokk.bfpxhq("", 59317), tomlmt.lsgnwv);
            TypesByName.Add(tomokk.bfpxhq("", 58232), tomlmt.lsgnwv);
            TypesByName.Add(tomokk.bfpxhq("", 60050), tomllq.etwvgb);
            TypesByName.Add(tomokk.bfpxhq("", 62084), tomllq.etwvgb);
            TypesByName.Add(tomokk.bfpxhq("", 58914), tomllq.etwvgc);
            TypesByName.Add(tomokk.bfpxhq("", 58806), tomllq.etwvgc);
            TypesByName.Add(tomokk.bfpxhq("", 58085), tomllq.etwvgd);
            TypesByName.Add(tomokk.bfpxhq("", 62735), tomllq.etwvgd);
            TypesByName.Add(tomokk.bfpxhq("", 62028), tomlib.tehdwu);
            TypesByName.Add(tomokk.bfpxhq("", 59204), tomlib.tehdwu);
            TypesByName.Add(tomokk.bfpxhq("", 63331), tomlnx.cpeydt);
            TypesByName.Add(tomokk.bfpxhq("", 61537), tomlnx.cpeydu);
            TypesByName.Add(tomokk.bfpxhq("", 58521), tomlnx.cpeydv);
            TypesByName.Add(tomokk.bfpxhq("", 61700), tomlnx.cpeydw);
            TypesByName.Add(tomokk.bfpxhq("", 61835), tomlib.tehdvg);
            TypesByName.Add(tomokk.bfpxhq("", 62503), tomlib.tehdvg);
            TypesByName.Add(tomokk.bfpxhq("", 58816), tomlib.tehdvl);
            TypesByName.Add(tomokk.bfpxhq("", 57641), tomlib.tehdvm);
            TypesByName.Add(tomokk.bfpxhq("", 60599), tomlib.tehdvn);
            TypesByName.Add(tomokk.bfpxhq("", 62364), tomlib.tehdvo);
            TypesByName.Add(tomokk.bfpxhq("", 59241), tomlqm.cqweku);
            TypesByName.Add(tomokk.bfpxhq("", 58599), tomlqm.cqweku);
            TypesByName.Add(tomokk.bfpxhq("", 63242), tomlqm.cqwekv);
            TypesByName.Add(tomokk.bfpxhq("", 61076), tomlqm.cqwekv);
            TypesByName.Add(tomokk.bfpxhq("", 58013), tomlqm.cqwekv);

            // CreateTypeReference checks these twelve values with wuqpvu and gives them a tomlid
            // with no argument, skipping ParameterizedTypesByName entirely.
            GenericTypes.jddocy(tomlib.tehdvg);
            GenericTypes.jddocy(tomlib.tehdvl);
            GenericTypes.jddocy(tomlib.tehdvm);
            GenericTypes.jddocy(tomlib.tehdvn);
            GenericTypes.jddocy(tomlib.tehdvo);
            GenericTypes.jddocy(tomlib.tehdwu);
            GenericTypes.jddocy(tomlnx.cpeydt);
            GenericTypes.jddocy(tomlnx.cpeydu);
            GenericTypes.jddocy(tomlnx.cpeydv);
            GenericTypes.jddocy(tomlnx.cpeydw);
            GenericTypes.jddocy(tomlqm.cqweku);
            GenericTypes.jddocy(tomlqm.cqwekv);

            // Each of these five base references is built with the unbound argument, so it takes
            // the plain-name branch when passed to GetTypeDisplayName.
            firstType = new tomlid(tomlnd.kokwdf, (tomlek)tomlgh.kryyqm);
            ParameterizedTypesByName.Add(tomokk.bfpxhq("", 60517), CreateDescriptor(firstType, tomokh.bfpxhg(49)));
            secondType = new tomlid(tomlnx.cpeycj, (tomlek)tomlgh.kryyqm);
            ParameterizedTypesByName.Add(tomokk.bfpxhq("", 59743), CreateDescriptor(secondType, tomokh.bfpxhg(86)));
            thirdType = new tomlid(tomlnx.cpeycg, (tomlek)tomlgh.kryyqm);
            ParameterizedTypesByName.Add(tomokk.bfpxhq("", 58213), CreateDescriptor(thirdType, tomokh.bfpxhg(38)));
            fourthType = new tomlid(tomlnx.cpeych, (tomlek)tomlgh.kryyqm);
            ParameterizedTypesByName.Add(tomokk.bfpxhq("", 59317), CreateDescriptor(fourthType, tomokh.bfpxhg(98)));
            fifthType = new tomlid(tomlnx.cpeyci, (tomlek)tomlgh.kryyqm);
            ParameterizedTypesByName.Add(tomokk.bfpxhq("", 58232), CreateDescriptor(fifthType, tomokh.bfpxhg(60)));
        }

        /// <summary>
        /// A chain of Equals checks against ten known tomlgj values, each with its own fixed text;
        /// any other type falls back to its igbbms.
        /// </summary>
        private static string GetDisplayName(tomlgj type)
        {
            if (tomlmt.lsgnxu.Equals(type))
            {
                return tomokk.bfpxhq("䛜㙶琟㫨", 62718);
            }
            if (tomlnd.kokwdf.Equals(type))
            {
                return tomokk.bfpxhq("℗∐₴金", 61844);
            }
            if (tomlnx.cpeycj.Equals(type))
            {
                return tomokk.bfpxhq("²⅏③⅍⅋⭹", 60441);
            }
            if (tomlnx.cpeycg.Equals(type))
            {
                return tomokk.bfpxhq("=-`42", 62101);
            }
            if (tomlnx.cpeych.Equals(type))
            {
                return tomokk.bfpxhq("=-`42", 58677);
            }
            if (tomlnx.cpeyci.Equals(type))
            {
                return tomokk.bfpxhq("＇ﾮ１ｷｲ\uff72ﾳ\uff76\uff72", 58290);
            }
            if (tomllq.etwvfy.Equals(type))
            {
                return tomokk.bfpxhq("a^]Sd╥Т╟㸓", 62400);
            }
            if (tomllq.etwvfx.Equals(type))
            {
                return tomokk.bfpxhq("\x2af8＾ｪｫﾴ", 63584);
            }
            if (tomllq.etwvfz.Equals(type))
            {
                return tomokk.bfpxhq("ⱝⱚⰕⱖﭔﴉﹶ", 57446);
            }
            if (tomlqm.cqweko.Equals(type))
            {
                return tomokk.bfpxhq("\x209f；ⳅ㫄♞ↁロ》❺㨅", 57493);
            }
            return type.igbbms;
        }

        /// <summary>
        /// Uses special text only when the reference carries a real argument (neither null nor
        /// UnboundArgument) and its base type is tomlmt.lsgnwv or tomlib.tehdvk. In those cases the
        /// text comes from a type taken from the argument, plus a suffix.
        /// </summary>
        internal static string GetTypeDisplayName(tomlid typeReference)
        {
            tomlek argument = typeReference.glopad;
            if (argument != null && !UnboundArgument.Equals(argument))
            {
                if (typeReference.glopab.Equals(tomlmt.lsgnwv))
                {
                    // The argument is converted with tomlmy.mqujrw, and the glopab of its mkwhsz
                    // is what gets the special display name.
                    return GetDisplayName(tomlmy.mqujrw(argument).mkwhsz.glopab) + tomokk.bfpxhq("砶", 62773);
                }
                if (typeReference.glopab.Equals(tomlib.tehdvk))
                {
                    // Takes the element at index tomokh.bfpxhg(0) from the list tomlet.fhnvaq
                    // returns. It is cast through object because that element's static type is not
                    // tomlgj.
                    return GetDisplayName((tomlgj)(object)tomlet.fhnvaq(argument)[tomokh.bfpxhg(0)]) + tomokk.bfpxhq("\u3af4厍\u00ed", 59483);
                }
            }
            // This fallback reads igbbms straight from the base type, so the special names in
            // GetDisplayName are used only for argument types, never for the outer type.
            return typeReference.glopab.igbbms;
        }

        /// <summary>
        /// Pairs the base reference with a tomlmt.lsgnwt reference that carries the base as its
        /// argument. It also stores the given size and a second tomlgg built from tomokh.bfpxhg(1).
        /// </summary>
        private static tomlmy CreateDescriptor(tomlid baseType, int size)
        {
            return new tomlmy(baseType, new tomlid(tomlmt.lsgnwt, (tomlek)baseType), new tomlgg(size), new tomlgg(tomokh.bfpxhg(1)));
        }

        internal static tomlgj ResolveType(string name)
        {
            // Normalization runs before the lookup, and an unknown name gives a new tomlgj from
            // the normalized text. Such results are not stored, so repeated calls return separate
            // objects.
            name = tomjor.xabtug(name);
            if (TypesByName.Contains(name))
            {
                return (tomlgj)TypesByName[name];
            }
            return new tomlgj(name);
        }

        internal static tomlid CreateTypeReference(tomlgj type, string argumentName)
        {
            // This check comes before argumentName is touched, so for these types the argument
            // name is ignored altogether.
            if (GenericTypes.wuqpvu(type))
            {
                return new tomlid(type);
            }
            argumentName = tomjor.xabtug(argumentName);
            if (ParameterizedTypesByName.Contains(argumentName))
            {
                return new tomlid(type, (tomlek)ParameterizedTypesByName[argumentName]);
            }
            // An unknown argument name does not fail; it gives the same unbound marker the
            // constructor uses.
            return new tomlid(type, (tomlek)tomlgh.kryyqm);
        }

        internal static global::System.Collections.IEnumerable GetTypeNames()
        {
            // Only TypesByName keys are listed; names known only to ParameterizedTypesByName would
            // not appear, though here all five also exist in TypesByName.
            return new tomjqp(TypesByName.Keys);
        }
    }
}
