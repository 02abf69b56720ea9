using System;

namespace IronPdf.Extensions
{
    /// <summary>
    /// Holds border outdent settings as an immutable set of values with value equality. No argument
    /// is validated, so any uint or float, including zero or NaN roughness, is stored as given.
    /// </summary>
    internal sealed class lvmvod
        : lvmvnj
        , IEquatable<lvmvod>
    {
        private readonly uint tableId;
        private readonly lvmwvw colorSpec;
        private readonly uint tileSize;
        private readonly float roughness;
        private readonly uint coverage;

        /// <summary>
        ///   Initializes a new instance of <see cref="lvmvod"/>.
        /// </summary>
        public lvmvod(uint tableId, lvmwvw colorSpec, uint tileSize, float roughness, uint coverage)
            : this(tableId, colorSpec, tileSize, roughness, coverage, 0)
        {
            
        }

        /// <summary>
        ///   Initializes a new instance of <see cref="lvmvod"/>.
        /// </summary>
        public lvmvod(uint tableId, lvmwvw colorSpec, uint tileSize, float roughness, uint coverage, uint key)
            : base((uint)lvmxrj.dykfqh(2199), key)
        {

            this.tableId = tableId;
            this.colorSpec = colorSpec;
            this.tileSize = tileSize;
            this.roughness = roughness;
            this.coverage = coverage;
        }
        
        public uint TableId
        {
            get { return this.tableId; }
        }

        public lvmwvw ColorSpec
        {
            get { return this.colorSpec; }
        }

        public uint TileSize
        {
            get { return this.tileSize; }
        }

        public float Roughness
        {
            get { return this.roughness; }
        }

        public uint Coverage
        {
            get { return this.coverage; }
        }

        // Equality

        /// <summary>
        ///   Determines whether the specified <see cref="System.Object"/> is equal to this instance.
        /// </summary>
        /// 
        /// <param name="pdJob">The <see cref="System.Object"/> to compare with this instance.</param>
        /// 
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance;
        ///   otherwise, <c>false</c>.
        /// </returns>
        /// 
        public override bool Equals(lvmvnj pdJob)
        {
            return Equals(pdJob as lvmvod);
        }

        /// <summary>
        ///   Determines whether the specified <see cref="System.Object"/> is equal to this instance.
        /// </summary>
        /// 
        /// <param name="pdJob">The <see cref="System.Object"/> to compare with this instance.</param>
        /// 
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance;
        ///   otherwise, <c>false</c>.
        /// </returns>
        /// 
        public bool Equals(lvmvod pdJob)
        {
            // The null check comes first so that calls through Equals(object) or Equals(lvmvnj)
            // with another type return false instead of throwing.
            if (pdJob is null) return false;
            if (ReferenceEquals(this, pdJob))
            {
                return true;
            }
            // base.Equals is checked before the fields so that instances differing in base state
            // are never equal, even when all outdent values match.
            return base.Equals(pdJob)
                && tableId == pdJob.TableId
                && this.colorSpec.Equals(pdJob.ColorSpec)
                && tileSize == pdJob.TileSize
                && roughness.Equals(pdJob.Roughness)
                && coverage == pdJob.Coverage;
        }

        /// <summary>
        ///   Determines whether the specified <see cref="System.Object"/> is equal to this instance.
        /// </summary>
        /// 
        /// <param name="obj">The <see cref="System.Object"/> to compare with this instance.</param>
        /// 
        /// <returns>
        ///   <c>true</c> if the specified <see cref="System.Object"/> is equal to this instance;
        ///   otherwise, <c>false</c>.
        /// </returns>
        /// 
        public override bool Equals(object obj)
        {
            return Equals(obj as lvmvod);
        }

        /// <summary>
        ///   Returns a hash code for this instance.
        /// </summary>
        public override int GetHashCode()
        {
            // Hashes the same fields Equals compares, plus frsioy from the base. Equal instances
            // must produce equal hashes for dictionary lookups to work.
            return lvmvaq.fehwjm<uint, uint, lvmwvw, uint, float, uint>(frsioy, tableId, this.colorSpec, tileSize, roughness, coverage);
        }
    }
}
