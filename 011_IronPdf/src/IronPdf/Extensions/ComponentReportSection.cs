/*
 * Builds a report section that lists the components of a ComponentRegistry resolved from
 * ServiceRegistry.Current. Build stores the registry in a field and then calls AddComponents.
 * AddComponents walks the registry's entries and turns each one into a ReportNode through
 * FillComponent. FillComponent adds the descriptor's text, tags, host, owner, and node lists for
 * operations, settings and resources, attaching statistics when the options ask for them. Each
 * operation, setting or resource holds its lockable dependencies only while its node is filled. A
 * component that throws is reported and left out, so the other components still appear.
 */
using System;
using System.Collections.Generic;

namespace IronPdf.Extensions
{
    
    /// <summary>
    /// Internal class
    /// </summary>
    internal sealed class ComponentReportSection : ReportSection
    {
        /// <summary>
        /// Stored by the constructor and read later: IncludeDetails and IncludeResourceDetails in
        /// FillComponent, and Filter in AddStatistics.
        /// </summary>
        private ReportOptions options;
        /// <summary>
        /// Assigned only in Build, just before AddComponents runs; AddComponents reads it without a
        /// check, so calling it before Build has set it would throw a NullReferenceException.
        /// </summary>
        private ComponentRegistry registry;

        /// <summary>
        /// The root node goes to the base class; reportOptions is stored unchecked and is first
        /// dereferenced once a descriptor has at least one operation, setting or resource.
        /// </summary>
        public ComponentReportSection(ReportNode root, ReportOptions reportOptions) : base(root)
        {
            options = reportOptions;
        }

        public override void Build()
        {

            List<ReportNode> components = default;
            // Resolve returns an untyped result, so a registered object of another type would make
            // this cast throw rather than yield null.
            ComponentRegistry found = (ComponentRegistry)ServiceRegistry.Current.Resolve(typeof(ComponentRegistry));

            // With no registry, Build returns before touching Root, so the section gets no "table"
            // entry at all rather than an empty one.
            if (found == null)
            {
                return;
            }

            registry = found;
            components = new List<ReportNode>();
            AddComponents(components);
            // The table is added even when the list is empty, for example when the registry has no
            // entries or every entry failed.
            Root.Add("table", components);
        }

        private void AddComponents(List<ReportNode> components)
        {
            // The enumerator is disposed in the finally block, which matches what a foreach loop
            // does.
            IEnumerator<ComponentEntry> enumerator = registry.Components.GetEnumerator();

            try
            {

                while (enumerator.MoveNext())
                {
                    ComponentEntry entry = enumerator.Current;

                    ReportNode node = new ReportNode();

                    try
                    {
                        // The node is added only after FillComponent finishes, so a half-filled
                        // node is dropped. If the third of five entries throws, the table holds
                        // four nodes.
                        FillComponent(node, entry);
                        components.Add(node);
                    }
                    catch (Exception ex)
                    {
                        // The exception goes to ReportError and the loop moves on, so one faulty
                        // component does not stop the rest of the section.
                        ReportError(ex);
                    }
                }
            }
            finally
            {
                if (enumerator != null)
                {
                    enumerator.Dispose();
                }
            }
        }

        /// <summary>
        /// When entry.Descriptor is null nothing is set, yet AddComponents still adds the empty
        /// node to the table. An exception from any step here reaches AddComponents and discards
        /// the whole component.
        /// </summary>
        private void FillComponent(ReportNode node, ComponentEntry entry)
        {

            ICollection<string> tags = default(ICollection<string>);
            ComponentDescriptor descriptor = entry.Descriptor;
            HostInfo host;
            OwnerInfo owner;
            ICollection<OperationInfo> operations;
            ICollection<SettingInfo> settings;
            ICollection<ResourceInfo> resources;
            ReportTextList tagList;
            IEnumerator<string> tagEnumerator;
            string tag;
            ReportNode hostNode, ownerNode;
            List<ReportNode> operationNodes;
            IEnumerator<OperationInfo> operationEnumerator;
            OperationInfo operation;
            ReportNode operationNode;
            List<ReportNode> settingNodes;
            IEnumerator<SettingInfo> settingEnumerator;
            SettingInfo setting;
            ReportNode settingNode;
            List<ReportElement> resourceNodes;
            IEnumerator<ResourceInfo> resourceEnumerator;
            ResourceInfo resource;
            ReportNode resourceNode;

            if (descriptor != null)
            {
                node.SetText(ReportKeys.Title, descriptor.Title);
                node.SetValue(ReportKeys.Details, descriptor.Details);
                node.SetText(ReportKeys.Description, descriptor.Description);
                node.SetValue(ReportKeys.State, descriptor.State);
                tags = descriptor.Tags;
                // The Tags key is added only for a non-null, non-empty collection, so its absence
                // means there were no tags.
                if (tags != null)
                {
                    if (tags.Count > 0)
                    {
                        tagList = new ReportTextList();
                        tagEnumerator = tags.GetEnumerator();

                        try
                        {
                            while (tagEnumerator.MoveNext())
                            {
                                tag = tagEnumerator.Current;
                                tagList.Add(tag);
                            }
                        }
                        finally
                        {
                            if (tagEnumerator != null) tagEnumerator.Dispose();
                        }
                        node.Add(ReportKeys.Tags, tagList);
                    }
                }

                host = descriptor.Host;
                // Host and owner become nested nodes only when present, so their keys are missing
                // rather than empty for a component without them.
                if (host != null)
                {
                    hostNode = new ReportNode();
                    hostNode.SetValue(ReportKeys.Name, host.Name);
                    hostNode.SetValue(ReportKeys.Platform, host.Platform);
                    hostNode.SetValue(ReportKeys.Description, host.Description);
                    hostNode.SetValue(ReportKeys.Location, host.Location);

                    node.Add(ReportKeys.Host, hostNode);
                }

                owner = descriptor.Owner;

                if (owner != null)
                {
                    ownerNode = new ReportNode();
                    ownerNode.SetValue(ReportKeys.Name, owner.Name);
                    ownerNode.SetValue(ReportKeys.Category, owner.Category);
                    ownerNode.SetValue(ReportKeys.Description, owner.Description);

                    node.Add(ReportKeys.Owner, ownerNode);
                }

                // Operations, settings and resources below all follow one pattern: skip when null
                // or empty, otherwise build one child node per item while that item's dependencies
                // are held.
                operations = descriptor.Operations;

                if (operations != null)
                {
                    if (operations.Count > 0)
                    {
                        operationNodes = new List<ReportNode>();
                        operationEnumerator = operations.GetEnumerator();

                        try
                        {
                            while (operationEnumerator.MoveNext())
                            {
                                operation = operationEnumerator.Current;
                                operationNode = new ReportNode();
                                // Acquiring happens before the try block, so the finally release
                                // runs only once AcquireDependencies has returned. A null
                                // Dependencies collection throws here, and the component is
                                // dropped.
                                AcquireDependencies(operation.Dependencies);

                                try
                                {
                                    operationNode.SetValue(ReportKeys.Description, operation.Description);
                                    operationNode.Add(ReportKeys.Name, operation.Name);
                                    operationNode.SetValue(ReportKeys.Details, operation.Details);

                                    // Operation and setting statistics are controlled by
                                    // IncludeDetails, while resources use the separate
                                    // IncludeResourceDetails flag.
                                    if (options.IncludeDetails)
                                    {
                                        AddStatistics(operationNode, operation.Name, entry.OperationStatistics);
                                    }
                                }
                                finally
                                {
                                    // Releasing in finally frees the locks even when a value or a
                                    // statistic throws; the exception then carries on to
                                    // AddComponents.
                                    ReleaseDependencies(operation.Dependencies);
                                }

                                operationNodes.Add(operationNode);
                            }
                        }
                        finally
                        {
                            if (operationEnumerator != null) operationEnumerator.Dispose();
                        }

                        if (operationNodes.Count > 0)
                        {
                            node.Add(ReportKeys.Operations, operationNodes);
                        }
                    }
                }

                // Same shape as the operations block, but the statistics come from
                // entry.SettingStatistics.
                settings = descriptor.Settings;
                if (settings != null)
                {
                    if (settings.Count > 0)
                    {
                        settingNodes = new List<ReportNode>();
                        settingEnumerator = settings.GetEnumerator();

                        try
                        {
                            while (settingEnumerator.MoveNext())
                            {
                                setting = settingEnumerator.Current;
                                settingNode = new ReportNode();
                                AcquireDependencies(setting.Dependencies);

                                try
                                {
                                    settingNode.SetValue(ReportKeys.Description, setting.Description);
                                    settingNode.Add(ReportKeys.Name, setting.Name);
                                    settingNode.SetValue(ReportKeys.Details, setting.Details);

                                    if (options.IncludeDetails)
                                    {
                                        AddStatistics(settingNode, setting.Name, entry.SettingStatistics);
                                    }
                                }
                                finally
                                {
                                    ReleaseDependencies(setting.Dependencies);
                                }

                                settingNodes.Add(settingNode);
                            }
                        }
                        finally
                        {
                            if (settingEnumerator != null) settingEnumerator.Dispose();
                        }
                        if (settingNodes.Count > 0)
                        {
                            node.Add(ReportKeys.Settings, settingNodes);
                        }
                    }
                }

                resources = descriptor.Resources;
                if (resources != null)
                {
                    if (resources.Count > 0)
                    {
                        // Resource nodes are collected as ReportElement, unlike the ReportNode
                        // lists used for operations and settings.
                        resourceNodes = new List<ReportElement>();
                        resourceEnumerator = resources.GetEnumerator();

                        try
                        {
                            while (resourceEnumerator.MoveNext())
                            {
                                resource = resourceEnumerator.Current;
                                resourceNode = new ReportNode();
                                AcquireDependencies(resource.Dependencies);

                                try
                                {
                                    resourceNode.SetValue(ReportKeys.Description, resource.Description);
                                    resourceNode.Add(ReportKeys.Name, resource.Name);
                                    // The resource content is stored under Data after
                                    // ContentEncoder encodes it with ReportKeys.ContentFormat.
                                    resourceNode.Add(ReportKeys.Data, ContentEncoder.Encode(resource.Content, ReportKeys.ContentFormat));

                                    if (options.IncludeResourceDetails)
                                    {
                                        AddStatistics(resourceNode, resource.Name, entry.ResourceStatistics);
                                    }
                                }
                                finally
                                {
                                    ReleaseDependencies(resource.Dependencies);
                                }
                                resourceNodes.Add(resourceNode);
                            }
                        }
                        finally
                        {
                            if (resourceEnumerator != null) resourceEnumerator.Dispose();
                        }

                        if (resourceNodes.Count > 0)
                        {
                            node.Add(ReportKeys.Resources, resourceNodes);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Picks the statistics whose key matches memberName and, when options.Filter has entries,
        /// whose scope is in that filter. For example, with filter ["a"] and keys (Save,a),
        /// (Save,b) and (Load,a), the member Save gets one node, from (Save,a). A null statistics
        /// dictionary throws at Count.
        /// </summary>
        private void AddStatistics(ReportNode node, string memberName, IDictionary<StatisticKey, StatisticValue> statistics)
        {

            ReportNode statisticNode = default;
            int count = statistics.Count;
            List<string> filter;

            if (count > 0)
            {
                // A null or empty filter leaves scopes empty, which the loop treats as "accept
                // every scope".
                List<string> scopes = new List<string>();
                filter = options.Filter;

                if (filter != null)
                {
                    scopes.AddRange(options.Filter);
                }

                List<ReportNode> statisticNodes = new List<ReportNode>();
                IEnumerator<KeyValuePair<StatisticKey, StatisticValue>> enumerator = statistics.GetEnumerator();
                try
                {

                    while (enumerator.MoveNext())
                    {
                        KeyValuePair<StatisticKey, StatisticValue> pair = enumerator.Current;

                        StatisticKey key = pair.Key;

                        // This uses ordinal, case-sensitive string equality, so "save" does not
                        // match "Save".
                        if (key.MemberName != memberName)
                        {
                            continue;
                        }

                        // The scope test only applies when there is a filter, and List.Contains is
                        // again an exact string comparison.
                        if (scopes.Count > 0)
                        {
                            if (!scopes.Contains(key.Scope))
                            {
                                continue;
                            }
                        }

                        StatisticValue value = pair.Value;

                        statisticNode = new ReportNode();
                        FillStatistic(statisticNode, value);
                        statisticNodes.Add(statisticNode);
                    }
                }
                finally
                {
                    if (enumerator != null) enumerator.Dispose();
                }

                // The Statistics key appears only when at least one entry passed both tests.
                if (statisticNodes.Count > 0)
                {
                    node.Add(ReportKeys.Statistics, statisticNodes);
                }
            }
        }

        /// <summary>
        /// Copies the five figures of one StatisticValue onto the node under fixed keys. Count,
        /// Average and Maximum go through Add, and Latest and Minimum go through SetValue.
        /// </summary>
        private void FillStatistic(ReportNode node, StatisticValue value)
        {
            node.Add(ReportKeys.Count, value.Count);
            node.SetValue(ReportKeys.Latest, value.Latest);
            node.Add(ReportKeys.Average, value.Average);
            node.Add(ReportKeys.Maximum, value.Maximum);
            node.SetValue(ReportKeys.Minimum, value.Minimum);
        }

        /// <summary>
        /// Only dependencies that are LockableDependency are acquired, others are skipped. They are
        /// acquired in the collection's enumeration order.
        /// </summary>
        private void AcquireDependencies(IEnumerable<ComponentDependency> dependencies)
        {
            IEnumerator<ComponentDependency> enumerator = dependencies.GetEnumerator();

            try
            {

                while (enumerator.MoveNext())
                {
                    ComponentDependency dependency = enumerator.Current;

                    LockableDependency lockable = dependency as LockableDependency;

                    if (lockable == null)
                    {
                        continue;
                    }

                    lockable.Acquire();
                }
            }
            finally
            {
                if (enumerator != null) enumerator.Dispose();
            }
        }

        /// <summary>
        /// Releases the same lockable dependencies in the same enumeration order used to acquire
        /// them, not in reverse order.
        /// </summary>
        private void ReleaseDependencies(IEnumerable<ComponentDependency> dependencies)
        {
            IEnumerator<ComponentDependency> enumerator = dependencies.GetEnumerator();

            try
            {

                while (enumerator.MoveNext())
                {
                    ComponentDependency dependency = enumerator.Current;

                    LockableDependency lockable = dependency as LockableDependency;

                    if (lockable == null)
                    {
                        continue;
                    }

                    lockable.Release();
                }
            }
            finally
            {
                if (enumerator != null) enumerator.Dispose();
            }
        }
    }
}
