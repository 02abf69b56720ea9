/*
 * Wraps an lvmuci and exposes read-only views of its rhbvmk: the identifier itself and its xamumn
 * and xamumo values. It also gives a type name. lvmubm and lvmubs instances get constant names,
 * and any other component reports its runtime class name.
 */
namespace IronPdf.Extensions
{
    internal class lvmugd
    {
        private readonly lvmuci component;

        internal lvmugd(lvmuci component)
        {
            {
                this.component = component;
            }

        }

        public lvmucj bbwage
        {
            get
            {
                {
                    return component.rhbvmk;
                }

            }
        }

        public int bbwageNumber
        {
            get
            {
                {
                    return component.rhbvmk.xamumn;
                }

            }
        }

        public int bbwagf
        {
            get
            {
                {
                    return component.rhbvmk.xamumo;
                }

            }
        }

        public string bbwageTypeName
        {
            get
            {
                {
                    // lvmubm is checked before lvmubs, so an object matching both gets the first
                    // name.
                    var proxy = (object)component as lvmubm;
                    if (proxy != null)
                    {
                        return lvmxri.dykfqh(433375);
                    }
                    if ((object)component is lvmubs)
                    {
                        return lvmxri.dykfqh(433365);
                    }
                    // Type.Name gives the simple name without the namespace.
                    return component.GetType().Name;
                }

            }
        }

    }
}
