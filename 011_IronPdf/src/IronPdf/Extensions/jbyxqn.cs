/*
 * Keeps a static table that resolves names to shared function objects, with several names mapping
 * to one function. It also builds expressions for those functions and turns expressions back into
 * display names. The static constructor fills three tables once: names to functions, names to a
 * prebuilt default argument, and a set of functions that take no argument. Name lookups first pass
 * the name through jbywqj.iheugw and then consult these tables. Unknown names yield a fresh jbyyib
 * instead of failing.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using IronPdf.Extensions;
namespace IronPdf.Extensions
{
    internal sealed class jbyxqn
    {
        /// <summary>
        /// Marker for an absent argument; psrdmh(jbyyjv) treats an argument equal to it the same as
        /// a null argument.
        /// </summary>
        private static readonly jbyygg emptyArgument;
        /// <summary>
        /// Alias table in which several keys share one function value; for example, five different
        /// keys all map to jbyyol.juomvm.
        /// </summary>
        private static readonly IDictionary functionsByName;
        /// <summary>
        /// Only the five keys that map to jbyyol.juomvm get entries here; every other name falls
        /// back to emptyArgument in psrdmh(jbyyib, string).
        /// </summary>
        private static readonly IDictionary defaultArgumentsByName;
        /// <summary>
        /// Functions whose expressions are built with no argument at all, whatever name was used;
        /// every member added here is also a value in functionsByName.
        /// </summary>
        private static readonly jbywsj functionsWithoutDefault;

        static jbyxqn()
        {
            emptyArgument = jbyyhz.omntps;

            functionsByName = jbywqj.xff();
            defaultArgumentsByName = jbywqj.xff();
            functionsWithoutDefault = new jbywsi();

            // Keys are stored exactly as given, but every lookup normalizes the name with
            // jbywqj.iheugw first, so each key must already be in the form that call returns or it
            // can never match.
            functionsByName.Add((object)jbzaiz.upnwfu("", 59308), (object)jbyyol.juomve);
            functionsByName.Add((object)jbzaiz.upnwfu("", 59867), (object)jbyyol.juomve);
            functionsByName.Add((object)jbzaiz.upnwfu("", 60594), (object)jbyyol.juomvg);
            functionsByName.Add((object)jbzaiz.upnwfu("", 58776), (object)jbyyol.juomvg);
            functionsByName.Add((object)jbzaiz.upnwfu("", 58177), (object)jbyyol.juomvh);
            functionsByName.Add((object)jbzaiz.upnwfu("", 62843), (object)jbyyol.juomvh);
            functionsByName.Add((object)jbzaiz.upnwfu("", 62320), (object)jbyyol.juomvq);
            functionsByName.Add((object)jbzaiz.upnwfu("", 57722), (object)jbyyol.juomvq);
            functionsByName.Add((object)jbzaiz.upnwfu("", 62414), (object)jbyyol.juomvn);
            functionsByName.Add((object)jbzaiz.upnwfu("", 62683), (object)jbyyol.juomvn);
            functionsByName.Add((object)jbzaiz.upnwfu("", 57949), (object)jbyyol.juomvo);
            functionsByName.Add((object)jbzaiz.upnwfu("", 60753), (object)jbyyol.juomvo);
            functionsByName.Add((object)jbzaiz.upnwfu("", 62564), (object)jbyyol.juomvp);
            functionsByName.Add((object)jbzaiz.upnwfu("", 63637), (object)jbyyol.juomvp);
            functionsByName.Add((object)jbzaiz.upnwfu("", 63000), (object)jbyyol.juomvm);
            functionsByName.Add((object)jbzaiz.upnwfu("", 61806), (object)jbyyol.juomvm);
            functionsByName.Add((object)jbzaiz.upnwfu("", 59960), (object)jbyyol.juomvm);
            functionsByName.Add((object)jbzaiz.upnwfu("", 63416), (object)jbyyol.juomvm);
            functionsByName.Add((object)jbzaiz.upnwfu("", 58557), (object)jbyyol.juomvm);
            functionsByName.Add((object)jbzaiz.upnwfu("", 62929), (object)jbyyni.mdxfuz);
            functionsByName.Add((object)jbzaiz.upnwfu("", 62130), (object)jbyyni.mdxfuz);
            functionsByName.Add((object)jbzaiz.upnwfu("", 60958), (object)jbyyni.mdxfva);
            functionsByName.Add((object)jbzaiz.upnwfu("", 61109), (object)jbyyni.mdxfva);
            functionsByName.Add((object)jbzaiz.upnwfu("", 61631), (object)jbyyni.mdxfvb);
            functionsByName.Add((object)jbzaiz.upnwfu("", 59980), (object)jbyyni.mdxfvb);
            functionsByName.Add((object)jbzaiz.upnwfu("", 60973), (object)jbyyjt.yhfmcg);
            functionsByName.Add((object)jbzaiz.upnwfu("", 61760), (object)jbyyjt.yhfmcg);
            functionsByName.Add((object)jbzaiz.upnwfu("", 57537), (object)jbyypp.csbkkz);
            functionsByName.Add((object)jbzaiz.upnwfu("", 59684), (object)jbyypp.csbkla);
            functionsByName.Add((object)jbzaiz.upnwfu("", 57746), (object)jbyypp.csbklb);
            functionsByName.Add((object)jbzaiz.upnwfu("", 58391), (object)jbyypp.csbklc);
            functionsByName.Add((object)jbzaiz.upnwfu("", 58448), (object)jbyyjt.yhfmas);
            functionsByName.Add((object)jbzaiz.upnwfu("", 59826), (object)jbyyjt.yhfmas);
            functionsByName.Add((object)jbzaiz.upnwfu("", 59066), (object)jbyyjt.yhfmax);
            functionsByName.Add((object)jbzaiz.upnwfu("", 63023), (object)jbyyjt.yhfmay);
            functionsByName.Add((object)jbzaiz.upnwfu("", 57842), (object)jbyyjt.yhfmaz);
            functionsByName.Add((object)jbzaiz.upnwfu("", 62711), (object)jbyyjt.yhfmba);
            functionsByName.Add((object)jbzaiz.upnwfu("", 58451), (object)jbyyse.bspfya);
            functionsByName.Add((object)jbzaiz.upnwfu("", 58073), (object)jbyyse.bspfya);
            functionsByName.Add((object)jbzaiz.upnwfu("", 60315), (object)jbyyse.bspfyb);
            functionsByName.Add((object)jbzaiz.upnwfu("", 60102), (object)jbyyse.bspfyb);
            functionsByName.Add((object)jbzaiz.upnwfu("", 60784), (object)jbyyse.bspfyb);

            functionsWithoutDefault.pwuhdk(jbyyjt.yhfmas);
            functionsWithoutDefault.pwuhdk(jbyyjt.yhfmax);
            functionsWithoutDefault.pwuhdk(jbyyjt.yhfmay);
            functionsWithoutDefault.pwuhdk(jbyyjt.yhfmaz);
            functionsWithoutDefault.pwuhdk(jbyyjt.yhfmba);
            functionsWithoutDefault.pwuhdk(jbyyjt.yhfmcg);
            functionsWithoutDefault.pwuhdk(jbyypp.csbkkz);
            functionsWithoutDefault.pwuhdk(jbyypp.csbkla);
            functionsWithoutDefault.pwuhdk(jbyypp.csbklb);
            functionsWithoutDefault.pwuhdk(jbyypp.csbklc);
            functionsWithoutDefault.pwuhdk(jbyyse.bspfya);
            functionsWithoutDefault.pwuhdk(jbyyse.bspfyb);

            // Each default wraps an expression of one inner function with an empty argument. The
            // five inner functions used here are among those GetFunctionName gives fixed names to,
            // so psrdmh(jbyyjv) can name them when reading a default back.
            jbyyjv first = new jbyyjv(jbyyov.grmlaj, (jbyygc)jbyyhz.omntps);
            defaultArgumentsByName.Add((object)jbzaiz.upnwfu("", 63000), (object)CreateReference(first, jbzaiw.upnwfu(41)));
            jbyyjv second = new jbyyjv(jbyypp.csbkjp, (jbyygc)jbyyhz.omntps);
            defaultArgumentsByName.Add((object)jbzaiz.upnwfu("", 61806), (object)CreateReference(second, jbzaiw.upnwfu(90)));
            jbyyjv third = new jbyyjv(jbyypp.csbkjm, (jbyygc)jbyyhz.omntps);
            defaultArgumentsByName.Add((object)jbzaiz.upnwfu("", 59960), (object)CreateReference(third, jbzaiw.upnwfu(38)));
            jbyyjv fourth = new jbyyjv(jbyypp.csbkjn, (jbyygc)jbyyhz.omntps);
            defaultArgumentsByName.Add((object)jbzaiz.upnwfu("", 63416), (object)CreateReference(fourth, jbzaiw.upnwfu(101)));
            jbyyjv fifth = new jbyyjv(jbyypp.csbkjo, (jbyygc)jbyyhz.omntps);
            defaultArgumentsByName.Add((object)jbzaiz.upnwfu("", 58557), (object)CreateReference(fifth, jbzaiw.upnwfu(64)));
        }

        /// <summary>
        /// Compares the function against known members one by one, and the first match returns its
        /// fixed name; any other function falls back to its own mmgmfb.
        /// </summary>
        private static string GetFunctionName(jbyyib function)
        {
            if (jbyyol.juomwl.Equals((object)function))
            {
                return jbzaiz.upnwfu("", 59910);
            }

            if (jbyyov.grmlaj.Equals((object)function))
            {
                return jbzaiz.upnwfu("", 60177);
            }

            if (jbyypp.csbkjp.Equals((object)function))
            {
                return jbzaiz.upnwfu("", 59316);
            }

            if (jbyypp.csbkjm.Equals((object)function))
            {
                return jbzaiz.upnwfu("", 60719);
            }

            if (jbyypp.csbkjn.Equals((object)function))
            {
                return jbzaiz.upnwfu("", 58018);
            }

            if (jbyypp.csbkjo.Equals((object)function))
            {
                return jbzaiz.upnwfu("", 59770);
            }

            if (jbyyni.mdxfuw.Equals((object)function))
            {
                return jbzaiz.upnwfu("", 59164);
            }

            if (jbyyni.mdxfuv.Equals((object)function))
            {
                return jbzaiz.upnwfu("", 59840);
            }

            if (jbyyni.mdxfux.Equals((object)function))
            {
                return jbzaiz.upnwfu("", 62163);
            }

            if (jbyyse.bspfxu.Equals((object)function))
            {
                return jbzaiz.upnwfu("", 60671);
            }

            return function.mmgmfb;
        }

        /// <summary>
        /// Derives a name from the argument only when the expression carries a real argument
        /// (neither null nor emptyArgument) and its function is juomvm or yhfmaw. Every other
        /// expression returns its function's own mmgmfb.
        /// </summary>
        internal static string psrdmh(jbyyjv expression)
        {
            jbyygc argument = expression.btisbh;

            if (argument != null && !emptyArgument.Equals((object)argument))
            {
                if (expression.btisbf.Equals((object)jbyyol.juomvm))
                {
                    // The argument must be a jbyyoq, as CreateReference builds. For the default
                    // built around jbyypp.csbkjp, this returns GetFunctionName(csbkjp) followed by
                    // this fixed suffix.
                    return GetFunctionName(jbyyoq.qunahl(argument).qeehwn.btisbf) + jbzaiz.upnwfu("", 61122);
                }

                if (expression.btisbf.Equals((object)jbyyjt.yhfmaw))
                {
                    // Here the argument is read through jbyygl.hijead as an indexable collection,
                    // and the element at index jbzaiw.upnwfu(0) is cast to jbyyib; an element of
                    // another type makes the cast throw.
                    return GetFunctionName((jbyyib)jbyygl.hijead((object)argument)[jbzaiw.upnwfu(0)]) + jbzaiz.upnwfu("", 61412);
                }
            }

            return expression.btisbf.mmgmfb;
        }

        /// <summary>
        /// Packs the expression together with a second expression that applies jbyyol.juomvk to it,
        /// plus two jbyyhy values built from value and jbzaiw.upnwfu(1). psrdmh(jbyyjv) later reads
        /// the inner function back through jbyyoq.qunahl(...).qeehwn.btisbf.
        /// </summary>
        private static jbyyoq CreateReference(jbyyjv expression, int value)
        {
            return new jbyyoq(expression, new jbyyjv(jbyyol.juomvk, (jbyygc)expression), new jbyyhy(value), new jbyyhy(jbzaiw.upnwfu(1)));
        }

        /// <summary>
        /// Known names, including every alias, return the shared instance from the table. Unknown
        /// names produce a new jbyyib that carries the normalized name.
        /// </summary>
        internal static jbyyib psrdmh(string name)
        {
            name = jbywqj.iheugw(name);

            return functionsByName.Contains((object)name) ? (jbyyib)functionsByName[(object)name] : new jbyyib(name);
        }

        internal static jbyyjv psrdmh(jbyyib function, string name)
        {
            // This check runs before the name is normalized, so for these functions the name is
            // ignored and the expression gets no argument. That differs from the emptyArgument
            // fallback further down.
            if (functionsWithoutDefault.pwuhdn(function))
                return new jbyyjv(function);

            name = jbywqj.iheugw(name);

            if (defaultArgumentsByName.Contains((object)name))
                return new jbyyjv(function, (jbyygc)defaultArgumentsByName[(object)name]);

            // Fallback for functions outside functionsWithoutDefault whose name has no registered
            // default.
            return new jbyyjv(function, (jbyygc)jbyyhz.omntps);
        }

        internal static IEnumerable psrdmh()
        {
            // Enumerates the stored keys, aliases included, wrapped in a jbywsh rather than
            // handing out the dictionary's own key collection.
            return new jbywsh(functionsByName.Keys);
        }
    }
}
