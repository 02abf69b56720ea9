/*
 * Holds two keyed stores of extensions, render settings, and immutable value types that describe
 * shadings and small groups of floats. ExtensionSet and RenderSettings each map extension keys to
 * extensions and create an extension lazily. On the first lookup of a key they call the key's
 * CreateDefault and store the result, so later lookups return that same instance. Their copy
 * constructors clone every stored extension through CloneExtension, so a DeepClone holds no
 * extension object in common with its source. RenderSettings also carries DPI, medium, page setup
 * and page overlay. The shading, tuple and function types set their fields only in constructors
 * and compare by kind and field values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace IronPdf.Extensions
{
    internal sealed class ExtensionSet : IDeepCloneable<ExtensionSet>
    {
        /// <summary>
        /// At most one extension per key. Entries are added only by GetExtension, on the first
        /// lookup of each key.
        /// </summary>
        private readonly Dictionary<IExtensionKey, IExtension>
            extensions = new Dictionary<IExtensionKey,
                IExtension>();

        internal ExtensionSet()
        {
        }

        internal ExtensionSet(
            ExtensionSet source)
        {
            // Keys are reused, but each value is cloned, so changing an extension on the copy
            // leaves the source's extension untouched.
            foreach (var kvp in source.extensions)
            {
                extensions
                    .Add(kvp.Key, kvp.Value.CloneExtension());
            }
        }

        public ExtensionSet DeepClone() =>
            new ExtensionSet(this);

        public
            TExtension GetExtension
                <TOwner, TExtension>(
                ExtensionKey<TOwner,
                    TExtension> key)
            where TOwner : class
            where TExtension : class, IExtension
        {
            // A stored entry is returned as is. The cast throws InvalidCastException if the stored
            // object is not a TExtension.
            if (extensions
                .TryGetValue(key, out var obj))
            {
                return (TExtension)obj;
            }

            // On a miss the default is created once and stored. Later calls return the same
            // object, changes to it persist, and DeepClone copies it.
            var extension = key
                .CreateDefault();

            extensions[key] = extension;

            return extension;
        }
    }

    internal sealed class RenderSettings : IDeepCloneable
        <RenderSettings>
    {
        /// <summary>
        /// The parameterless constructor assigns these same values as literals, so changing a
        /// constant here does not change what new instances start with.
        /// </summary>
        public const double DefaultDpiX = 96;
        public const double DefaultDpiY = 96;
        public const RenderingMedium DefaultMedium = RenderingMedium.Print;

        private readonly Dictionary<IExtensionKey,
            IExtension> extensions;

        private double dpiX;

        private double dpiY;

        private RenderingMedium medium;

        private PageSetup pageSetup;

        private PageOverlay pageOverlay;

        internal RenderSettings()
        {
            extensions =
                new Dictionary<IExtensionKey, IExtension>();
            dpiX = 96;
            dpiY = 96;
            medium = RenderingMedium.Print;
        }

        /// <summary>
        /// Used only by DeepClone. Medium and DPI are copied by value, and extensions, page setup
        /// and overlay are cloned, so the copy can be changed freely.
        /// </summary>
        private RenderSettings(
            RenderSettings source)
        {
            extensions =
                new Dictionary<IExtensionKey, IExtension>();
            medium = source.medium;
            dpiX = source.dpiX;
            dpiY = source.dpiY;
            foreach (var kvp in source.extensions)
            {
                extensions.Add(kvp.Key,
                    kvp.Value.CloneExtension());
            }

            // A null page setup or overlay stays null in the copy, because of the null-conditional
            // call.
            pageSetup =
                source.pageSetup
                    ?.DeepClone();
            pageOverlay =
                source.pageOverlay
                    ?.DeepClone();
        }

        public double DpiX
        {
            get => dpiX;
            // Only strictly positive values are kept. Zero, negatives and NaN (NaN > 0 is false)
            // are silently ignored, so setting DpiX to 0 on new settings leaves it at 96.
            set
            {
                if (value > 0) dpiX = value;
            }
        }

        public double DpiY
        {
            get => dpiY;
            set
            {
                if (value > 0) dpiY = value;
            }
        }

        public RenderingMedium Medium
        {
            get => medium;
            set => medium = value;
        }

        public PageSetup PageSetup
        {
            get => pageSetup;
            set => pageSetup = value;
        }

        public PageOverlay PageOverlay
        {
            get => pageOverlay;
            set => pageOverlay = value;
        }

        /// <summary>
        /// Works the same way as ExtensionSet.GetExtension: it returns the stored instance, or
        /// creates, stores and returns the key's default on first use.
        /// </summary>
        public
            TExtension GetExtension
                <TExtension>(
                ExtensionKey<TExtension> key)
            where TExtension : class,
            IExtension
        {
            if (extensions
                .TryGetValue(key, out var obj))
            {
                return (TExtension)obj;
            }

            var extension = key
                .CreateDefault();

            extensions[key] = extension;

            return extension;
        }

        public RenderSettings DeepClone() =>
            new RenderSettings(this);

        /// <summary>
        /// Does nothing when no page setup is assigned. Otherwise the page setup is handed this
        /// settings object through ApplyTo.
        /// </summary>
        internal void ApplyPageSetup()
        {
            var setup = pageSetup;

            setup?.ApplyTo(this);
        }
    }

    /// <summary>
    /// Base equality looks only at the shading kind. Derived types extend it to compare their own
    /// fields.
    /// </summary>
    internal abstract class Shading : IEquatable<Shading>
    {
        private readonly ShadingType kind;

        protected Shading(ShadingType kind) =>
            this.kind = kind;

        public ShadingType Kind => kind;

        /// <summary>
        /// Null is never equal, the same reference is always equal, and otherwise two shadings
        /// match when their kinds match.
        /// </summary>
        public virtual bool Equals(Shading other) =>
            other != null &&
            ((object)this == (object)other ||
             Kind == other.Kind);
    }

    internal sealed class
        RadialShading : Shading, IEquatable<
            RadialShading>
    {
        /// <summary>
        /// The six floats are the start and end circles of a radial shading, each given as centre
        /// x, centre y and radius.
        /// </summary>
        private readonly ShadingExtend extend;
        private readonly float x0;
        private readonly float y0;
        private readonly float r0;
        private readonly float x1;
        private readonly float y1;
        private readonly float r1;

        /// <summary>
        ///     Creates a new instance of the class.
        /// </summary>
        public RadialShading(ShadingExtend extend,
            float x0, float y0, float r0, float x1, float y1,
            float r1) : base(ShadingType.Radial)
        {
            this.extend = extend;
            this.x0 = x0;
            this.y0 = y0;
            this.r0 = r0;
            this.x1 = x1;
            this.y1 = y1;
            this.r1 = r1;
        }

        public ShadingExtend Extend =>
            extend;

        public float X0 => x0;

        public float Y0 => y0;

        public float R0 => r0;

        public float X1 => x1;

        public float Y1 => y1;

        public float R1 => r1;

        public override bool Equals(Shading other)
        {
            // The base check rejects null or a different kind. The type test then gives access to
            // the radial fields. The floats are compared with ==, so NaN never matches itself,
            // while 0 and -0 match.
            if (!base.Equals(other) || !(other is RadialShading shading))
                return false;

            return
                Extend == shading.Extend &&
                X0 == shading.X0 &&
                Y0 == shading.Y0 &&
                R0 == shading.R0 &&
                X1 == shading.X1 &&
                Y1 == shading.Y1 &&
                R1 == shading.R1;
        }

        /// <summary>
        /// Routes through the Shading overload so both Equals entry points give the same answer.
        /// </summary>
        public bool Equals(RadialShading other) => Equals((Shading)other);
    }

    internal sealed partial class
        ShadingSequence : IEquatable<ShadingSequence>
    {
        private readonly float[] transitionPoints;
        private readonly Shading[] shadings;

        public ShadingSequence(float[] transitionPoints,
            Shading[] shadings)
        {
            Guard.Ensure(transitionPoints,
                "transitionPoints should not be null.");
            Guard.Ensure(shadings,
                "shadings should not be null.");
            // There must be exactly one transition point between each pair of neighbouring
            // shadings. For example, 3 shadings need 2 points, and 1 shading needs an empty array.
            Guard.Ensure(
                transitionPoints.Length == shadings.Length - 1,
                "transitionPoints should have one less transition point than the number of provided shadings.",
                nameof(transitionPoints));

            // Both arrays are stored as given, so later changes by the caller show through
            // TransitionPoints and Shadings.
            this.transitionPoints = transitionPoints;
            this.shadings = shadings;
        }

        public float[] TransitionPoints => transitionPoints;

        public Shading[] Shadings => shadings;
    }

    /// <summary>
    /// Holds 1, 3, 4, 5 or 7 floats. Kind records which public constructor was used, and the slots
    /// that constructor did not supply are 0.
    /// </summary>
    internal sealed class
        FloatTuple : IEquatable<FloatTuple>
    {
        private readonly FloatTupleKind kind;
        private readonly float item1;
        private readonly float item2;
        private readonly float item3;
        private readonly float item4;
        private readonly float item5;
        private readonly float item6;
        private readonly float item7;

        public FloatTuple(float item1)
            : this(FloatTupleKind.Single, item1, 0f, 0f, 0f, 0f, 0f, 0f)
        {
        }

        public FloatTuple(float item1, float item2, float item3)
            : this(FloatTupleKind.Triple, item1, item2, item3, 0f, 0f, 0f, 0f)
        {
        }

        public FloatTuple(float item1, float item2, float item3, float item4)
            : this(FloatTupleKind.Quadruple, item1, item2, item3, item4, 0f, 0f, 0f)
        {
        }

        public FloatTuple(float item1, float item2, float item3, float item4, float item5)
            : this(FloatTupleKind.Quintuple, item1, item2, item3, item4, item5, 0f, 0f)
        {
        }

        public FloatTuple(float item1, float item2, float item3, float item4, float item5,
            float item6, float item7)
            : this(FloatTupleKind.Septuple, item1, item2, item3, item4, item5, item6, item7)
        {
        }

        /// <summary>
        /// Every public constructor funnels through here with its kind and zero padding.
        /// </summary>
        private FloatTuple(FloatTupleKind kind, float item1, float item2, float item3,
            float item4, float item5, float item6, float item7)
        {
            this.kind = kind;
            this.item1 = item1;
            this.item2 = item2;
            this.item3 = item3;
            this.item4 = item4;
            this.item5 = item5;
            this.item6 = item6;
            this.item7 = item7;
        }

        public FloatTupleKind Kind => kind;

        public float Item1 => item1;

        public float Item2 => item2;

        public float Item3 => item3;

        public float Item4 => item4;

        public float Item5 => item5;

        public float Item6 => item6;

        public float Item7 => item7;

        /// <summary>
        /// Kind is compared as well as values, so FloatTuple(1) does not equal FloatTuple(1, 0, 0)
        /// even though all seven slots match. The items use float.Equals, so NaN equals NaN, unlike
        /// the == comparison in RadialShading.
        /// </summary>
        public bool Equals(FloatTuple other)
        {
            if (other == null)
                return false;

            if ((object)this == (object)other)
                return true;

            return
                Kind == other.Kind &&
                Item1.Equals(other.Item1) &&
                Item2.Equals(other.Item2) &&
                Item3.Equals(other.Item3) &&
                Item4.Equals(other.Item4) &&
                Item5.Equals(other.Item5) &&
                Item6.Equals(other.Item6) &&
                Item7.Equals(other.Item7);
        }

        public override bool Equals(object obj) =>
            obj is FloatTuple other && Equals(other);

        /// <summary>
        /// Hashes the kind and all seven slots, matching the fields that Equals compares.
        /// </summary>
        public override int GetHashCode() =>
            HashHelper.Combine(Kind, Item1.GetHashCode(), Item2.GetHashCode(),
                Item3.GetHashCode(), Item4.GetHashCode(), Item5.GetHashCode(),
                Item6.GetHashCode(), Item7.GetHashCode());
    }

    internal sealed partial class
        ShadingFunctions : IEquatable<ShadingFunctions>
    {
        private readonly PdfColorSpace colorSpace;
        private readonly PdfFunction[] functions;
        private readonly Interval[][] domainIntervals;

        /// <summary>
        ///     Creates a new instance of the class.
        /// </summary>
        public
            ShadingFunctions(PdfColorSpace colorSpace,
                PdfFunction[] functions,
                Interval[][] domainIntervals)
        {
            Guard.Ensure(functions, "functions should not be null.");
            // The number of functions must fall between 1 and 64. A null array has already been
            // rejected above.
            Guard.Ensure(
                functions.Length,
                1,
                64,
                "functions must have a length of at least 1 and not greater than 64.");
            Guard.Ensure(domainIntervals,
                "domainIntervals should not be null.");
            // Each function needs exactly one array of domain intervals at the same index. For
            // example, 2 functions require domainIntervals.Length == 2.
            Guard.Ensure(functions.Length == domainIntervals.Length,
                "functions and domainIntervals must have the same length.",
                nameof(functions));

            // The color space is not validated, and the arrays are kept without copying.
            this.colorSpace = colorSpace;
            this.functions = functions;
            this.domainIntervals = domainIntervals;
        }

        public PdfColorSpace ColorSpace =>
            colorSpace;

        public PdfFunction[] Functions =>
            functions;

        public Interval[][] DomainIntervals =>
            domainIntervals;

        public override bool Equals(object obj) =>
            obj is ShadingFunctions other && Equals(other);

        public override int GetHashCode() =>
            HashHelper.Combine(ColorSpace, Functions, DomainIntervals);
    }
}
