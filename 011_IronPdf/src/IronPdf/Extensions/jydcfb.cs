using System;

namespace IronPdf.Extensions
{
    internal readonly partial struct jydcfb : IEquatable<jydcfb>
    {
        /// <summary>
        /// Both numbers form part of the value's identity: GetHashCode combines them with the other
        /// four parts.
        /// </summary>
        private readonly uint objectAddress;
        private readonly uint generationNumber;
        private readonly jydccn dictionary;
        private readonly jydccv dataStream;
        private readonly jydcex[] decodedParameters;
        private readonly jydcex[] rawParameters;

        /// <summary>
        /// Creates a new instance of the <see cref="jydcfb"/> struct.
        /// </summary>
        /// <param name="objectAddress">The value for the <see cref="ObjectAddress"/> property.</param>
        /// <param name="generationNumber">The value for the <see cref="GenerationNumber"/> property.</param>
        /// <param name="dictionary">The value for the <see cref="Dictionary"/> property.</param>
        /// <param name="dataStream">The value for the <see cref="DataStream"/> property.</param>
        /// <param name="decodedParameters">The value for the <see cref="DecodedParameters"/> property.</param>
        /// <param name="rawParameters">The value for the <see cref="RawParameters"/> property.</param>
        public jydcfb(uint objectAddress, uint generationNumber, jydccn dictionary, jydccv dataStream, jydcex[] decodedParameters, jydcex[] rawParameters)
        {
            this.objectAddress = objectAddress;
            this.generationNumber = generationNumber;
            this.dictionary = dictionary;
            this.dataStream = dataStream;
            // Only the two arrays are checked here, so code reading the parameter lists never sees
            // null. An empty array is accepted.
            this.decodedParameters = decodedParameters ?? throw new ArgumentNullException(nameof(decodedParameters));
            this.rawParameters = rawParameters ?? throw new ArgumentNullException(nameof(rawParameters));
        }

        /// <summary>
        /// Gets the object address.
        /// </summary>
        public uint ObjectAddress
        {
            get
            {
                return objectAddress;
            }
        }

        /// <summary>
        /// Gets the generation number of the object.
        /// </summary>
        public uint GenerationNumber
        {
            get
            {
                return generationNumber;
            }
        }

        /// <summary>
        /// Gets the dictionary.
        /// </summary>
        public jydccn Dictionary
        {
            get
            {
                return dictionary;
            }
        }

        /// <summary>
        /// Gets the data stream.
        /// </summary>
        public jydccv DataStream
        {
            get
            {
                return dataStream;
            }
        }

        /// <summary>
        /// Gets the decoded parameters.
        /// </summary>
        public jydcex[] DecodedParameters
        {
            get
            {
                return decodedParameters;
            }
        }

        /// <summary>
        /// Gets the raw parameters.
        /// </summary>
        public jydcex[] RawParameters
        {
            get
            {
                return rawParameters;
            }
        }

        /// <inheritdoc/>
        public override int GetHashCode()
        {
            // HashCode.Combine hashes the arrays by reference, not by their elements. Two
            // instances holding equal but separate arrays will usually hash differently.
            return HashCode.Combine(
                this.ObjectAddress,
                this.GenerationNumber,
                this.Dictionary,
                this.DataStream,
                this.DecodedParameters,
                this.RawParameters);
        }
    }
}
