/*
 * Holds a tensor-product patch mesh shading as an array of ggahwu patches and tags the base with
 * ggahuy.TensorProductPatchMesh. A null array is rejected with ArgumentNullException. Both Equals
 * overrides forward only instances of this type, and the hash combines nmrvgx with Patches.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed partial class TensorProductPatchMeshShading : ggahvd, IEquatable<TensorProductPatchMeshShading>
    {
        private readonly ggahwu[] patches;

        public TensorProductPatchMeshShading(ggahwu[] patches) : this(patches, ggahus.None)
        {
        }

        public TensorProductPatchMeshShading(ggahwu[] patches, ggahus options) : base(ggahuy.TensorProductPatchMesh, options)
        {
            this.patches = patches ?? throw new ArgumentNullException(nameof(patches));
        }

        public ggahwu[] Patches => patches;

        public override bool Equals(ggahvd other) => other is TensorProductPatchMeshShading shading ? Equals(shading) : false;

        public override bool Equals(object obj) => obj is TensorProductPatchMeshShading shading ? Equals(shading) : false;

        public override int GetHashCode() => ggahha.fhybhb(nmrvgx, Patches);
    }
}
