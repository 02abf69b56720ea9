/*
 * Caches one table object per cross-reference source. GetTable reuses a TableKey stored on the
 * source, builds the table from the inherited jqyeiq value and the source on the first request,
 * and returns that same instance afterwards.
 */
using System;
using System.Collections.Generic;



namespace IronPdf.Extensions
{
    /// <summary>
    /// Non-copy lightweight inference class for looking up cross-reference tables from various sources
    /// </summary>
    internal sealed class XRefTableNavigator : ggagks
    {
        private readonly Dictionary<XRefTableNavigator.TableKey, ggagkf> tables = new Dictionary<XRefTableNavigator.TableKey, ggagkf>();

        public XRefTableNavigator(ggagfp document) : base(document)
        {
        }

        public ggagkf GetTable(ggagql source)
        {
            // The key is stored back on the source, so later calls for the same source skip
            // building it.
            XRefTableNavigator.TableKey key = source.anyvrb;
            if (key == null)
            {
                key = new XRefTableNavigator.TableKey(source);
                source.anyvrb = key;
            }
            // Lookup uses TableKey equality, so different sources with the same lowercased name
            // share one table.
            if (!this.tables.TryGetValue(key, out ggagkf table))
            {
                table = new ggagkf(this.jqyeiq, source);
                this.tables[key] = table;
            }
            return table;
        }

        /// <summary>
        /// Uniquely describes an Xref Stream Table instance based on a combination of type and physical location
        /// </summary>
        public class TableKey
        {

            private string key;
            public TableKey(ggagql source)
            {
                // A source without a name gets "ren:" plus a new Guid, which makes it unique and
                // keeps that name on the source for later keys.
                if (source.anyvra == null)
                    source.anyvra = string.Format("ren:{0}", (object)Guid.NewGuid());
                key = source.anyvra.ToLowerInvariant();
            }

            public override bool Equals(object obj)
            {
                XRefTableNavigator.TableKey other = obj as XRefTableNavigator.TableKey;
                if (other == null)
                    return false;
                return key == other.key;
            }

            public override int GetHashCode() => this.key.GetHashCode();

            public string Key
            {
                get => this.key;
                set => this.key = value;
            }
        }
    }
}
