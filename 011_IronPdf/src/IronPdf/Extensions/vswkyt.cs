/*
 * Collects the permissions demanded by the items of a source object, looked up by its type, and
 * writes them into the target as a "DemandedPermissions" list. resjqx fetches the source and hands
 * an empty list to SerializeItems, which builds one node per item through SerializeItem. Each node
 * gets type, description, access, optional details, file and directory data, plus lists of
 * reflection, member-access and security entries. Each entry's work runs between EnterScopes and
 * ExitScopes on that entry's scopes. Member details are added only when the options allow,
 * filtered by type name and by an optional list of names.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class vswkyt : vswkyl
    {
        /// <summary>
        /// Supplies the two flags that decide whether member details are written and the optional
        /// list of member names to keep.
        /// </summary>
        private readonly vswkzq options;

        /// <summary>
        /// Set by resjqx just before SerializeItems reads it, so the serializing methods depend on
        /// resjqx having run first.
        /// </summary>
        private vswkyx permissionSource;

        public vswkyt(vswkzy target, vswkzq settings)
            : base(target)
        {
            options = settings;
        }

        public override void resjqx()
        {
            vswkyx source = (vswkyx)vswlau.wpjvji.lwwdjs(typeof(vswkyx));
            // When no source of that type is found, nothing is written, not even an empty
            // "DemandedPermissions" list.
            if (source == null)
            {
                return;
            }
            permissionSource = source;
            List<vswkzy> list = new List<vswkzy>();
            // The list is filled completely before it is attached, so a source with no items still
            // yields an empty "DemandedPermissions" entry.
            SerializeItems(list);
            fofhbp.adsyma("DemandedPermissions", list);
        }

        private void SerializeItems(List<vswkzy> results)
        {
            foreach (vswkzd item in permissionSource.vnjyrh)
            {
                vswkzy node = new vswkzy();
                // A node is added only if SerializeItem finishes without throwing, so a failing
                // item is left out while the remaining items are still processed.
                try
                {
                    SerializeItem(node, item);
                    results.Add(node);
                }
                catch (Exception e)
                {
                    nfcgrn(e);
                }
            }
        }

        private void SerializeItem(vswkzy target, vswkzd item)
        {
            // An item with no permission returns here without throwing, so its empty node is still
            // added to the results by the caller.
            if (item.oltlwp == null)
            {
                return;
            }
            vswldd permission = item.oltlwp;
            target.adsyly("Type", permission.ydukha);
            target.adsymc("Description", permission.ydukgz);
            target.adsyly("AllMembers", permission.ydukhb);
            target.adsymc("Access", permission.ydukgy);
            ICollection<string> details = permission.ydukhf;
            // "Details" is written only for a non-null, non-empty collection; otherwise the key is
            // absent.
            if (details != null && details.Count > 0)
            {
                vswkzx detailList = new vswkzx();
                foreach (string detail in details)
                {
                    detailList.Add(detail);
                }
                target.adsyma("Details", detailList);
            }
            vswldw file = permission.ydukhd;
            if (file != null)
            {
                vswkzy fileNode = new vswkzy();
                fileNode.adsyly("Name", file.Name);
                fileNode.adsyly("HasName", file.bptygx);
                fileNode.adsyly("Access", file.bptygw);
                fileNode.adsyly("Write", file.bptygz);
                target.adsyma("File", fileNode);
            }
            vswldv directory = permission.ydukhe;
            if (directory != null)
            {
                vswkzy directoryNode = new vswkzy();
                directoryNode.adsyly("Name", directory.Name);
                directoryNode.adsyly("PathDiscovery", directory.iwcfpk);
                directoryNode.adsyly("Access", directory.iwcfpj);
                target.adsyma("Directory", directoryNode);
            }
            ICollection<vswleh> reflectionItems = permission.ydukhj;
            if (reflectionItems.Count > 0)
            {
                List<vswkzy> reflectionNodes = new List<vswkzy>();
                foreach (vswleh reflectionItem in reflectionItems)
                {
                    vswkzy node = new vswkzy();
                    // The finally block pairs every EnterScopes with an ExitScopes on the same
                    // scopes, even when writing the node throws.
                    EnterScopes(reflectionItem.xsncsi);
                    try
                    {
                        node.adsyly("Access", reflectionItem.xsncsj);
                        node.adsyma("Name", reflectionItem.Name);
                        node.adsyly("AllMembers", reflectionItem.xsncsl);
                        if (options.xrvimy)
                        {
                            // Reflection entries take their member table from oltlwt;
                            // member-access entries below use oltlwr, and security entries use
                            // oltlws.
                            SerializeMembers(node, reflectionItem.Name, item.oltlwt);
                        }
                    }
                    finally
                    {
                        ExitScopes(reflectionItem.xsncsi);
                    }
                    reflectionNodes.Add(node);
                }
                if (reflectionNodes.Count > 0)
                {
                    target.adsyma("ReflectionPermission", reflectionNodes);
                }
            }
            ICollection<vswlds> memberAccessItems = permission.ydukhh;
            if (memberAccessItems != null && memberAccessItems.Count > 0)
            {
                List<vswkzy> memberAccessNodes = new List<vswkzy>();
                foreach (vswlds memberAccessItem in memberAccessItems)
                {
                    vswkzy node = new vswkzy();
                    EnterScopes(memberAccessItem.xsncsi);
                    try
                    {
                        node.adsyly("Access", memberAccessItem.xsncsj);
                        node.adsyma("Name", memberAccessItem.Name);
                        node.adsyly("AllMembers", memberAccessItem.xsncsl);
                        if (options.xrvimy)
                        {
                            SerializeMembers(node, memberAccessItem.Name, item.oltlwr);
                        }
                    }
                    finally
                    {
                        ExitScopes(memberAccessItem.xsncsi);
                    }
                    memberAccessNodes.Add(node);
                }
                if (memberAccessNodes.Count > 0)
                {
                    target.adsyma("MemberAccessPermission", memberAccessNodes);
                }
            }
            ICollection<vswldt> securityItems = permission.ydukhi;
            // Security entries come last, so returning early skips nothing else.
            if (securityItems == null || securityItems.Count <= 0)
            {
                return;
            }
            List<vswkzv> securityNodes = new List<vswkzv>();
            foreach (vswldt securityItem in securityItems)
            {
                vswkzy node = new vswkzy();
                EnterScopes(securityItem.xsncsi);
                try
                {
                    node.adsyly("Access", securityItem.xsncsj);
                    node.adsyma("Name", securityItem.Name);
                    // The jwfnov value is stored as its string form, not as the value itself.
                    node.adsyma("SelfIdentity", securityItem.jwfnov.ToString());
                    // Security entries use the xrvimz flag, while reflection and member-access
                    // entries use xrvimy.
                    if (options.xrvimz)
                    {
                        SerializeMembers(node, securityItem.Name, item.oltlws);
                    }
                }
                finally
                {
                    ExitScopes(securityItem.xsncsi);
                }
                securityNodes.Add((vswkzv)node);
            }
            if (securityNodes.Count > 0)
            {
                target.adsyma("SecurityPermission", securityNodes);
            }
        }

        private void SerializeMembers(vswkzy target, string typeName, IDictionary<vswkzc, vswkzb> members)
        {
            // An empty table adds no "Members" key.
            if (members.Count == 0)
            {
                return;
            }
            // The name filter is copied into a local list. A null or empty option means every
            // member whose type name matches is kept.
            List<string> filter = new List<string>();
            if (options.xrvinb != null)
            {
                filter.AddRange(options.xrvinb);
            }
            List<vswkzy> memberNodes = new List<vswkzy>();
            foreach (KeyValuePair<vswkzc, vswkzb> entry in members)
            {
                vswkzc key = entry.Key;
                // Keeps only entries whose pmtrry equals the entry name exactly. For example, with
                // the filter {"A"}, a matching entry whose pmtrrz is "B" is still skipped at the
                // next check.
                if (key.pmtrry != typeName)
                {
                    continue;
                }
                if (filter.Count > 0 && !filter.Contains(key.pmtrrz))
                {
                    continue;
                }
                vswkzb value = entry.Value;
                vswkzy memberNode = new vswkzy();
                SerializeMemberDetails(memberNode, value);
                memberNodes.Add(memberNode);
            }
            // "Members" is written only if at least one entry passed both checks.
            if (memberNodes.Count > 0)
            {
                target.adsyma("Members", memberNodes);
            }
        }

        /// <summary>
        /// Copies the member's identifiers, type, attribute, count and regex setting into five keys
        /// of the node.
        /// </summary>
        private void SerializeMemberDetails(vswkzy target, vswkzb member)
        {
            target.adsyma("Identifiers", member.lalxtx);
            target.adsyma("MemberType", member.lalxty);
            target.adsyma("MemberAttribute", member.lalxtz);
            target.adsyly("MemberCount", member.lalxub);
            target.adsyly("IdentifierRegex", member.lalxua);
        }

        private void EnterScopes(IEnumerable<vswkyy> scopes)
        {
            // Only scopes of type vswkzt are entered through wsrvay; other scope kinds are passed
            // over.
            foreach (vswkyy item in scopes)
            {
                if (item is vswkzt)
                {
                    ((vswkzt)(object)item).wsrvay();
                }
            }
        }

        private void ExitScopes(IEnumerable<vswkyy> scopes)
        {
            // Exits the same vswkzt scopes through wsrvaz, in the same order they were entered
            // rather than in reverse.
            foreach (vswkyy item in scopes)
            {
                if (item is vswkzt)
                {
                    ((vswkzt)(object)item).wsrvaz();
                }
            }
        }
    }
}
