/*
 * Holds one component's settings as mutable fields: identifiers, sampling factors, table numbers,
 * block, scaled and downsampled sizes, per-unit counts and a reference to a QuantTable. Only some
 * fields have public properties. The others, such as heightInBlocks and the mcu fields, are read
 * and written directly as internal fields. Assign copies every field from another instance.
 * CreateArray builds an array filled with fresh, default-valued instances.
 */
using System;

namespace IronPdf.Extensions
{
  internal sealed class ComponentInfo
  {
    private int componentId;
    private int componentIndex;
    private int horizontalSampling;
    private int verticalSampling;
    private int quantTableNumber;
    private int dcTableNumber;
    private int acTableNumber;
    private int widthInBlocks;
    internal int heightInBlocks;
    internal int dctHorizontalScaledSize;
    internal int dctVerticalScaledSize;
    internal int downsampledWidth;
    internal int downsampledHeight;
    internal bool componentNeeded;
    internal int mcuWidth;
    internal int mcuHeight;
    internal int mcuBlocks;
    internal int mcuSampleWidth;
    internal int lastColumnWidth;
    internal int lastRowHeight;
    internal QuantTable quantTable;

    internal ComponentInfo()
    {
    }

    /// <summary>
    /// Copies field by field, but quantTable is copied as a reference. Both instances then share
    /// one QuantTable, so a change to its values or Sent flag shows through both. A null other
    /// throws NullReferenceException on the first read.
    /// </summary>
    internal void Assign(ComponentInfo other)
    {
      this.componentId = other.componentId;
      this.componentIndex = other.componentIndex;
      this.horizontalSampling = other.horizontalSampling;
      this.verticalSampling = other.verticalSampling;
      this.quantTableNumber = other.quantTableNumber;
      this.dcTableNumber = other.dcTableNumber;
      this.acTableNumber = other.acTableNumber;
      this.widthInBlocks = other.widthInBlocks;
      this.heightInBlocks = other.heightInBlocks;
      this.dctHorizontalScaledSize = other.dctHorizontalScaledSize;
      this.dctVerticalScaledSize = other.dctVerticalScaledSize;
      this.downsampledWidth = other.downsampledWidth;
      this.downsampledHeight = other.downsampledHeight;
      this.componentNeeded = other.componentNeeded;
      this.mcuWidth = other.mcuWidth;
      this.mcuHeight = other.mcuHeight;
      this.mcuBlocks = other.mcuBlocks;
      this.mcuSampleWidth = other.mcuSampleWidth;
      this.lastColumnWidth = other.lastColumnWidth;
      this.lastRowHeight = other.lastRowHeight;
      this.quantTable = other.quantTable;
    }

    public int ComponentId
    {
      get => this.componentId;
      set => this.componentId = value;
    }

    public int ComponentIndex
    {
      get => this.componentIndex;
      set => this.componentIndex = value;
    }

    public int HorizontalSampling
    {
      get => this.horizontalSampling;
      set => this.horizontalSampling = value;
    }

    public int VerticalSampling
    {
      get => this.verticalSampling;
      set => this.verticalSampling = value;
    }

    public int QuantTableNumber
    {
      get => this.quantTableNumber;
      set => this.quantTableNumber = value;
    }

    public int DcTableNumber
    {
      get => this.dcTableNumber;
      set => this.dcTableNumber = value;
    }

    public int AcTableNumber
    {
      get => this.acTableNumber;
      set => this.acTableNumber = value;
    }

    public int WidthInBlocks
    {
      get => this.widthInBlocks;
      set => this.widthInBlocks = value;
    }

    /// <summary>
    /// Has no setter, so downsampledWidth can only be changed through the internal field.
    /// </summary>
    public int DownsampledWidth => this.downsampledWidth;

    /// <summary>
    /// Fills every slot with its own new ComponentInfo rather than leaving nulls, so callers can
    /// set properties straight away. A length below the lower bound throws
    /// ArgumentOutOfRangeException before anything is allocated.
    /// </summary>
    internal static ComponentInfo[] CreateArray(int length)
    {
      if (length < curcik.emplcv(0))
        throw new ArgumentOutOfRangeException(curcin.empldf("", 57388));
      ComponentInfo[] result = new ComponentInfo[length];
      // Each index gets a distinct instance, so no two entries share state.
      for (int index = curcik.emplcv(0); index < result.Length; index += curcik.emplcv(1))
        result[index] = new ComponentInfo();
      return result;
    }
  }
}
