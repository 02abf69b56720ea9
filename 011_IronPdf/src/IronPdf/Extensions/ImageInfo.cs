/*
 * Holds mutable image metadata: pixel size, resolution, scale, offsets, rotation, flags and
 * orientation. A fresh instance leaves every field zero, so Orientation starts as Undefined until
 * a reader fills it in.
 */
using System;

namespace IronPdf.Extensions
{
  class ImageInfo
  {
    public ImageInfo()
    {
    }

    internal uint Width;
    internal uint Height;
    internal decimal HorizontalResolution;
    internal decimal VerticalResolution;
    internal decimal Scale;
    internal ImageInfo.ImageOrientation Orientation;
    internal decimal OffsetX;
    internal decimal OffsetY;
    internal decimal Rotation;
    internal uint Flags;
    internal enum ImageOrientation
    {
      Undefined,
      TopLeft,
      TopRight,
      BottomRight,
      BottomLeft,
      LeftTop,
      RightTop,
      RightBottom,
      LeftBottom
    }
  }
}
