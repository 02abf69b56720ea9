/*
 * Maps case-insensitive name keys to shared mumfaw groups and hands out mumfao objects through
 * them. A mumfgv field joins a group keyed by its lower-cased qxhapu. Widgets and documents get
 * groups keyed by a formatted crttly. Any other field gets a standalone mumfao cached on the field
 * itself. tujylp prunes groups tied to a form or left without an fhoxpu.
 */
using System;
using System.Collections.Generic;
using IronPdf.Extensions;

namespace IronPdf.Extensions {
    internal sealed class mumfap : mumfbg {
        public mumfap(mumevp document) : base(document) {
        }

        /// <summary>
        /// Works in two passes: only when form.ngyguw is set, it drops the first group whose
        /// fhoxpu.crttlq is this form; then it drops every group whose fhoxpu is null.
        /// </summary>
        public void tujylp(mumevp.xwuvun form) {
            if (form.ngyguw) {
                foreach (mumfap.oiatve key in groups.Keys) {
                    mumfaw group = groups[key];

                    if (group.fhoxpu == null)
                        continue;

                    if (group.fhoxpu.crttlq == form) {
                        groups.Remove(key);
                        // The loop breaks right after Remove because a Dictionary enumerator
                        // throws once its collection changes.
                        break;
                    }
                }
            }

            bool itsNotFound = true;

            // For the same reason, each removal restarts the scan, so the loop ends only after a
            // full pass finds no null fhoxpu.
            while (itsNotFound) {
                itsNotFound = false;

                foreach (var itemKey in groups.Keys)
                    if (groups[itemKey].fhoxpu == null) {
                        itsNotFound = true;
                        groups.Remove(itemKey);
                        break;
                    }
            }
        }

        /// <summary>
        /// A cached qxhapl is reused only while its bmdbcr matches this instance's acfmmv; a stale
        /// one is cleared first.
        /// </summary>
        public mumfao tujylq(mumfgh field) {
            if (field.qxhapl != null) {
                if (field.qxhapl.bmdbcr == acfmmv) {
                    return field.qxhapl;
                }

                field.qxhapl = null;
            }

            mumfgv item = field as mumfgv;
            if (item == null) {
                field.qxhapl = new mumfao(acfmmv, field);
                return field.qxhapl;
            }

            // Fields whose qxhapu differ only by case, e.g. "Choice" and "choice", share one
            // group. Within that group, the mumfao is found or registered by avetfv, and the
            // result is not stored on qxhapl.
            mumfap.oiatve key = new mumfap.oiatve(field);

            mumfaw group;
            if (!groups.TryGetValue(key, out group)) {
                group = new mumfaw(acfmmv, item.avetfr);
                groups[key] = group;
            }

            mumfao result = group.vqueat(item.avetfv);
            if (result == null) {
                result = new mumfao(acfmmv, group, item);
                group.vqueau(item.avetfv, result);
            }

            return result;
        }

        /// <summary>
        /// Get-or-create, so widgets whose bmdbcr has the same crttly receive the same group.
        /// </summary>
        public mumfaw tujylr(mumewk widget) {
            mumfap.oiatve key = new mumfap.oiatve(widget);

            mumfaw result;
            if (!groups.TryGetValue(key, out result)) {
                result = new mumfaw(acfmmv, widget.bmdbcr);
                groups[key] = result;
            }

            return result;
        }

        public mumfaw tujyls(mumevp document) {
            if (document == null) {
                throw new ArgumentNullException(mumfwt.eyypbu("", 57661));
            }

            mumfap.oiatve key = new mumfap.oiatve(document);

            mumfaw result;
            if (!groups.TryGetValue(key, out result)) {
                result = new mumfaw(acfmmv, document);
                groups[key] = result;
            }

            return result;
        }

        private readonly Dictionary<mumfap.oiatve, mumfaw> groups = new Dictionary<mumfap.oiatve, mumfaw>();

        /// <summary>
        /// Equality and hash come only from the lower-cased name string.
        /// </summary>
        public class oiatve {
            public oiatve(mumfgh field) {
                name = field.qxhapu.ToLowerInvariant();
            }

            public oiatve(mumewk widget) {
                mumevp document = widget.bmdbcr;
                name = string.Format(mumfwt.eyypbu("", 62891), (object) document.crttly);
                name = name.ToLowerInvariant();
            }

            public oiatve(mumevp document) {
                name = string.Format(mumfwt.eyypbu("", 58079), (object) document.crttly);
                name = name.ToLowerInvariant();
            }

            public override bool Equals(object obj) {
                mumfap.oiatve other = obj as mumfap.oiatve;
                if (other == null) {
                    return false;
                }

                return name == other.name;
            }

            public override int GetHashCode() {
                return name.GetHashCode();
            }

            /// <summary>
            /// A key must keep its name once it is stored in groups, or lookups would miss it under
            /// the old hash.
            /// </summary>
            public string glnedp {
                get { return name; }
                set { name = value; }
            }

            private string name;
        }
    }
}
