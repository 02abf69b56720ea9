/*
 * Picks a concrete dqupuw subclass from a string and evaluates a dqupqz item into a dqupqm result.
 * luitmg wraps EvaluateCore, which runs its checks in order: a date cutoff, a type-name allow
 * list, then each dquptv editor. The first check that fails returns its own result, and an item
 * that passes all of them gets dqupqn.vdnvup. Any exception is turned into a result, and the
 * item's tnbpvc is copied onto that result. luitmj folds a list of results into one dqupox
 * exception, and luitmk stores bytes derived from a type on a dqupqi target.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Resources;


namespace IronPdf.Extensions
{
    abstract class dqupuw
    {
        /// <summary>
        /// Backing field for rupfcl, which reads and writes it without any checks.
        /// </summary>
        private dqupro context;

        public abstract dqupqz noiitk(string data, dquprf provider, Type type, object instance);

        /// <summary>
        /// A null argument throws, while any other string is routed by luitmf.
        /// </summary>
        public static dqupuw luitme(string data)
        {
            if (data == null)
            {
                throw new ArgumentNullException(dquqez.aijqhi(dquyji.rdaihe(117464),dquyjj.rdaihh(1755)));
            }

            if (luitmf(data))
            {
                return new dqupqp();
            }
            else
            {
                return new dqupqo();
            }
        }

        public dqupro rupfcl
        {
            get
            {
                return context;
            }
            set
            {
                context = value;
            }
        }

        public static bool luitmf(string data)
        {
            // Null or empty input gives false; text made only of whitespace trims to empty and is
            // then tested against the two fixed strings.
            if (string.IsNullOrEmpty(data))
            {
                return false;
            }

            string text = data.Trim();

            if (text.StartsWith(dquqez.aijqhi(dquyji.rdaihe(117462),dquyjj.rdaihh(1756))))
            {
                return true;
            }

            return text.EndsWith(dquqez.aijqhi(dquyji.rdaihe(117450),dquyjj.rdaihh(1609)));
        }

        /// <summary>
        /// The finally block puts the item's tnbpvc on the result whether EvaluateCore returned
        /// normally or threw.
        /// </summary>
        public static dqupqm luitmg(dqupqz item, dquprf provider, Type type, object instance)
        {
            dqupqm result = null;

            try
            {
                result = EvaluateCore(item, provider, type, instance);
            }
            catch (Exception ex)
            {
                // The exception is wrapped as a result instead of reaching the caller.
                result = dqupqm.qqhxmr(ex);
            }
            finally
            {
                result.btpwin = item.tnbpvc;
            }

            return result;
        }

        private static dqupqm EvaluateCore(dqupqz item, dquprf provider, Type type, object instance)
        {
            string data = item.tnbpvc;

            // A null tnbpvc is treated as empty text, so dqupwg is never built from null.
            if (data == null)
            {
                data = string.Empty;
            }

            if (item.tnbpvf != null)
            {
                DateTime cutoffPoint = item.tnbpvf.Value;
                dqupwg secInfo = new dqupwg(data);

                // When the provider's wjrxqj has lsiibz set and its dqupqy service reports ibqeha,
                // vdnvuy is returned before the date is compared.
                if (provider.wjrxqj != null && provider.wjrxqj.lsiibz)
                {
                    var securityInfoSerializer = (dqupqy)provider.wvjufl(typeof(dqupqy));

                    if (securityInfoSerializer != null)
                    {
                        if (securityInfoSerializer.ibqeha)
                        {
                            return dqupqn.vdnvuy;
                        }
                    }
                }

                // A klapjo strictly later than the cutoff gives vdnvuv, while an equal date
                // passes.
                if (secInfo.klapjo > cutoffPoint)
                {
                    return dqupqn.vdnvuv;
                }
            }

            if (type != null && item.tnbpvk != null)
            {
                // A null or empty name list means no type restriction.
                if (item.tnbpvk.Count > 0)
                {
                    bool allowed = false;
                    string typeName = luitmi(type);

                    foreach (string name in item.tnbpvk)
                    {
                        // The names are compared without regard to case, so with a list of
                        // ["foo.bar"] and a resolved name of "Foo.Bar" the type is allowed; one
                        // fixed entry allows any type.
                        if (name.Equals(dquqez.aijqhi(dquyji.rdaihe(117454),dquyjj.rdaihh(1004)), StringComparison.OrdinalIgnoreCase)
                            || name.Equals(typeName, StringComparison.OrdinalIgnoreCase))
                        {
                            allowed = true;
                            break;
                        }
                    }

                    if (!allowed)
                    {
                        return dqupqn.vdnvut;
                    }
                }
            }

            if (item.tnbpvn != null)
            {
                foreach (dquptv editor in item.tnbpvn)
                {
                    dquptu editUndo = editor.yfkoxr(provider, type, instance);
                    dqupqm result = dqupqm.qqhxmq(editor, editUndo);

                    // The loop stops at the first editor whose result fails qqhxmt, so the editors
                    // after it are not run.
                    if (!result.qqhxmt())
                    {
                        return result;
                    }
                }
            }

            return dqupqn.vdnvup;
        }

        /// <summary>
        /// Looks up the full type name for the given type.  This takes into account the fact that
        /// the type may provide its own custom type descriptor to change its class name.
        /// </summary>
        public static string luitmi(Type type)
        {
            string fullTypeName = null;

            // A custom type descriptor may report its own class name, and the code falls back to
            // FullName when that name is null or empty.
            var provider = TypeDescriptor.GetProvider(type);
            var provider2 = provider;

            if (provider2 != null)
            {
                var description = provider2.GetTypeDescriptor(type);

                if (description != null)
                {
                    fullTypeName = description.GetClassName();
                }
            }

            if (string.IsNullOrEmpty(fullTypeName))
            {
                fullTypeName = type.FullName;
            }

            return fullTypeName;
        }

        /// <summary>
        /// One qqhxms entry is collected per result, in list order.
        /// </summary>
        public static Exception luitmj(List<dqupqm> results)
        {
            List<dqupsb> ex = new List<dqupsb>();

            foreach (var result in results)
            {
                ex.Add(result.qqhxms());
            }

            return new dqupox(ex);
        }

        public static void luitmk(dquprq target, Type type)
        {
            if (type == null)
                return;

            var dsa = target as dqupqi;

            // When the target is not a dqupqi or vauhaj is set, pvtqoe is left unchanged.
            if (dsa != null && !dsa.vauhaj)
            {
                var val = GetTypeData(type);
                dsa.pvtqoe = val;
            }
        }

        private static byte[] GetTypeData(Type type)
        {
            byte[] data = dqupvn.ysgbeo(type);

            // When ysgbeo returns null, the exception built by vdnvur.qqhxmu is thrown.
            if (data == null)
            {
                throw dqupqn.vdnvur.qqhxmu(null);
            }

            // The raw bytes are passed through dqupqj.wlvbyx, and the pvtqoe of that object is
            // what gets stored.
            return dqupqj.wlvbyx(data).pvtqoe;
        }
    }
}
