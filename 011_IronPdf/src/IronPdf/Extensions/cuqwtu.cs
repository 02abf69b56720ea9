/*
 * Holds two delimited lists and an optional flag as one cuqwto entry. Its tvcdfy override checks
 * them against values from a cuqwqt service found through the context. Checks run in a fixed
 * order: primary list, secondary list, then flag. The first failing check returns the value cast
 * from curcik.emplcv(4), and when every configured check passes the base tvcdfy decides. Getters
 * call wogbre with Name and a string of their own before returning, as the other entry types do.
 */
namespace IronPdf.Extensions
{
    internal sealed class cuqwtu : cuqwto
    {
        /// <summary>
        /// A null or empty list turns its check off, because tvcdfy skips any list for which
        /// string.IsNullOrEmpty is true.
        /// </summary>
        string primaryList;

        string secondaryList;

        /// <summary>
        /// Only an explicit false takes part in tvcdfy; null and true both leave the third check
        /// off.
        /// </summary>
        System.Nullable<bool> requiredFlag;

        public override string Name
        {
            get
            {
                return cuqxfn.chvyre(curcin.empldf("", 57654), curcik.emplcv(508));
            }
        }

        public string mybadp
        {
            get
            {
                var arguments = new object[curcik.emplcv(3)];
                arguments[curcik.emplcv(0)] = Name;
                arguments[curcik.emplcv(1)] = cuqxfn.chvyre(curcin.empldf("", 59741), curcik.emplcv(850));
                this.wogbre(arguments);
                return primaryList;
            }

            set
            {
                primaryList = value;
            }
        }

        public string mybadq
        {
            get
            {
                var arguments = new object[curcik.emplcv(3)];
                arguments[curcik.emplcv(0)] = Name;
                arguments[curcik.emplcv(1)] = cuqxfn.chvyre(curcin.empldf("", 63329), curcik.emplcv(851));
                this.wogbre(arguments);
                return secondaryList;
            }

            set
            {
                secondaryList = value;
            }
        }

        public System.Nullable<bool> mybadr
        {
            get
            {
                var arguments = new object[curcik.emplcv(3)];
                arguments[curcik.emplcv(0)] = Name;
                arguments[curcik.emplcv(1)] = cuqxfn.chvyre(curcin.empldf("", 60107), curcik.emplcv(852));
                this.wogbre(arguments);
                return requiredFlag;
            }

            set
            {
                requiredFlag = value;
            }
        }

        public cuqwtu()
        {
        }

        /// <summary>
        /// Throws ArgumentNullException for a null context and InvalidOperationException when the
        /// context yields no cuqwqt service. Both happen before any list is examined, even when
        /// every check is off.
        /// </summary>
        public override cuqwtn tvcdfy(cuqwqy context, System.Type type, object state)
        {
            if (context == null)
            {
                throw new System.ArgumentNullException(cuqxfn.chvyre(curcin.empldf("", 60164), curcik.emplcv(853)));
            }

            // The service is fetched by type: kadpuf(context) feeds the primary check, and xirjei
            // and xirjee feed the other two.
            var service = (cuqwqt)context.ycblbn(typeof(cuqwqt));
            if (service == null)
            {
                throw new System.InvalidOperationException(cuqxfn.chvyre(curcin.empldf("", 63624), curcik.emplcv(854)));
            }

            var primary = primaryList;
            if (!string.IsNullOrEmpty(primary))
            {
                // Either separator character splits the list, and adjacent separators yield empty
                // entries, which match only an empty current value.
                var separators = new char[curcik.emplcv(3)];
                separators[curcik.emplcv(0)] = (char)curcik.emplcv(77);
                separators[curcik.emplcv(1)] = (char)curcik.emplcv(49);
                var entries = primary.Split(separators);
                var current = service.kadpuf(context);
                int index;
                // index reaches entries.Length only when nothing matched; for example, three
                // entries with no match end with index 3 and fail the check.
                for (index = 0; index < entries.Length; index++)
                {
                    // Only the entries are trimmed, so leading or trailing spaces on the service
                    // value prevent a match; the comparison type is cast from curcik.emplcv(27).
                    if (string.Equals(entries[index].Trim(), current, (System.StringComparison)curcik.emplcv(27)))
                    {
                        break;
                    }
                }

                if (index == entries.Length)
                {
                    return (cuqwtn)curcik.emplcv(4);
                }
            }

            var secondary = secondaryList;
            if (!string.IsNullOrEmpty(secondary))
            {
                var separators = new char[curcik.emplcv(3)];
                separators[curcik.emplcv(0)] = (char)curcik.emplcv(77);
                separators[curcik.emplcv(1)] = (char)curcik.emplcv(49);
                var entries = secondary.Split(separators);
                // Same matching as the primary list, but against the service property xirjei,
                // which does not take the context.
                var current = service.xirjei;
                int index;
                for (index = 0; index < entries.Length; index++)
                {
                    if (string.Equals(entries[index].Trim(), current, (System.StringComparison)curcik.emplcv(27)))
                    {
                        break;
                    }
                }

                if (index == entries.Length)
                {
                    return (cuqwtn)curcik.emplcv(4);
                }
            }

            // Fails only when the flag is explicitly false and the service reports xirjee as true.
            if (requiredFlag.HasValue && !requiredFlag.Value && service.xirjee)
            {
                return (cuqwtn)curcik.emplcv(4);
            }

            // Reached only after every configured check has passed.
            return base.tvcdfy(context, type, state);
        }
    }
}
