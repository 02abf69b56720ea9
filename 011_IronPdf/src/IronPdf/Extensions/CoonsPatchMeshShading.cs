/*
 * Holds the settings of a Coons patch mesh shading as five read-only values fixed at construction,
 * and tags the base with ggahuy.CoonsPatchMesh. Two instances are equal when the base part and all
 * five values match, and the hash combines the same values.
 */
using System;

namespace IronPdf.Extensions
{
    internal sealed class CoonsPatchMeshShading : ggahvd, IEquatable<CoonsPatchMeshShading>
    {
        private readonly ggahux geometry;
        private readonly ggajfc position;
        private readonly ggahum mode;
        private readonly float scale;
        private readonly ggahuw settings;

        /// <summary>
        /// Forwards to the full constructor with ggahus.None as options.
        /// </summary>
        public CoonsPatchMeshShading(ggahux geometry, ggajfc position, ggahum mode, float scale, ggahuw settings) : this(geometry, position, mode, scale, settings, ggahus.None)
        {
        }

        public CoonsPatchMeshShading(ggahux geometry, ggajfc position, ggahum mode, float scale, ggahuw settings, ggahus options) : base(ggahuy.CoonsPatchMesh, options)
        {
            this.geometry = geometry;
            this.position = position;
            this.mode = mode;
            this.scale = scale;
            this.settings = settings;
        }

        public ggahux Geometry => geometry;

        public ggajfc Position => position;

        public ggahum Mode => mode;

        public float Scale => scale;

        public ggahuw Settings => settings;

        public override bool Equals(ggahvd other) => other is CoonsPatchMeshShading shading ? Equals(shading) : false;

        public bool Equals(CoonsPatchMeshShading other)
        {
            if (other == null) return false;
            if (ReferenceEquals(this, other)) return true;
            // The base comparison runs first, so a differing kind or options settles inequality
            // before any field is examined.
            if (!base.Equals(other)) return false;
            if (Geometry != other.Geometry) return false;
            if (!Position.Equals(other.Position)) return false;
            if (Mode != other.Mode) return false;
            // float.Equals, unlike ==, treats two NaN scales as equal.
            if (!Scale.Equals(other.Scale)) return false;
            return Settings == other.Settings;
        }

        public override bool Equals(object obj) => obj is CoonsPatchMeshShading shading ? Equals(shading) : false;

        public override int GetHashCode() => ggahha.fhybhb(nmrvgx, Geometry, Position, Mode, Scale, Settings);
    }
}
