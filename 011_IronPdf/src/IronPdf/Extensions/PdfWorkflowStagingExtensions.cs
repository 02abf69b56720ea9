/*
 * Three staging extensions pick nodes for a source node: two filter the target sequence through
 * the stage type's Matches test, flattening nested nodes one level, and the third ignores the
 * targets and returns the source alone. The two filters yield lazily, so matching runs only as the
 * caller enumerates.
 */
using System.Collections.Generic;

namespace  IronPdf.Extensions
{
    internal sealed class InvertedWorkflowStage : WorkflowStagingExtension
    {
        internal WorkflowStageType ImpersonatedType;
        public InvertedWorkflowStage(WorkflowStageType treatAs) => ImpersonatedType = treatAs;
        public override IEnumerable<WorkflowNode> DrawDocument(WorkflowNode from, IEnumerable<WorkflowNode> to, bool forceOverwriteWithCurrent)
        {
            foreach (var item in to)
            {
                // Every item must itself enumerate nodes; one that does not throws
                // InvalidCastException when enumeration reaches it, not when DrawDocument is
                // called.
                foreach (var child in (IEnumerable<WorkflowNode>)item)
                {
                    if (ImpersonatedType.Matches(from, child)) {
                        yield return child;
                    }
                }
            }
        }
    }
    internal sealed class ActionSweeper : WorkflowStagingExtension
    {
        internal WorkflowStageType ImpersonatedType;
        public ActionSweeper(WorkflowStageType treatAs) => ImpersonatedType = treatAs;
        public override IEnumerable<WorkflowNode> DrawDocument(WorkflowNode from, IEnumerable<WorkflowNode> to, bool forceOverwriteWithCurrent)
        { 
            foreach (var item in to)
            {
                // Unlike the inverted stage, a non-group item is tested itself rather than cast.
                var group = item as WorkflowNodeGroup;
                if (group != null) {
                    foreach (var member in group.GetNodes())
                    {
                        if (ImpersonatedType.Matches(from, member)) {
                            yield return member;
                        }
                    }
                    // Skips testing the group itself, so a group is never yielded, only its
                    // matching members.
                    continue;
                }
                if (ImpersonatedType.Matches(from, item)) {
                    yield return item;
                }

            }
        }
    }
    internal sealed class IdentityAction : WorkflowStagingExtension
    {
        private IdentityAction() { }
        public override IEnumerable<WorkflowNode> DrawDocument(WorkflowNode from, IEnumerable<WorkflowNode> to, bool forceOverwriteWithCurrent) { return new[] { from }; }
        /// <summary>
        /// The private constructor makes this the only instance.
        /// </summary>
        public static readonly IdentityAction Instance = new IdentityAction();
    }
}
