/*
 * Stores, returns and prints codec-specific TIFF directory fields kept in the xmuurv codec state
 * reached through tif.noirek. uqkabu and uqkabv both pick a case by subtracting the
 * xmuzqi.dmgoao(262) result from the tag, so each offset from 0 to 9 maps to the same field in
 * both. Offsets 4 to 6, and unmatched tags other than the dmgoao(4251) one, go to the base class.
 * The printer reads the same fields back, each block gated by a gwsxow check.
 */
using BitMiracle.LibTiff.Classic;
using System.IO;
using IronPdf.Extensions;

namespace IronPdf.Extensions
{
  /// <summary>
  /// Provides codec-specific handling of TIFF directory fields.
  /// </summary>
  internal sealed class xmuusp : xmuuro
  {
    /// <summary>
    /// Set predefined tag value.
    /// </summary>
    /// <param name="tif">Image state</param>
    /// <param name="tag">Tag</param>
    /// <param name="ap">Values</param>
    /// <returns>True if the tag was set; false otherwise</returns>
    public override bool uqkabu(xmuuri tif, TiffTag tag, xmuurh[] ap)
    {
      // The cast is unchecked, so every method here requires tif.noirek to hold an xmuurv;
      // otherwise sp is null and the first field access throws.
      xmuurv sp = tif.noirek as xmuurv;
      uint count;
      uint[] values;
      // A tag equal to the dmgoao(262) result lands in case 0, one above it in case 1, and so on;
      // tags outside offsets 0 to 9 fall to default.
      switch ((int)tag - xmuzqi.dmgoao(262))
      {
        case 0:
          {
            sp.xciuli = ap[0].elnrup();
            break;
          }

        case 1:
          {
            sp.xciulg = ap[0].elnrut();
            break;
          }

        case 2:
          {
            sp.xciulh = ap[0].elnrut();
            break;
          }

        case 3:
          {
            sp.xciult = ap[0].elnrur();
            break;
          }

        // These offsets have no codec field here, so the base class handles them and the field
        // lookup below is skipped.
        case 4:
        case 5:
        case 6:
          return base.uqkabu(tif, tag, ap);

        case 7:
          {
            // ap[0] holds the element count and ap[1] the values; for example, a count of 3 within
            // the dmgoao(4) limit copies values[0..2] into xciulq and stores 3 in xciuln.
            count = ap[0].elnrut();
            // A zero count keeps the earlier list and count, but it still reaches the field lookup
            // after the switch, so the call can still return true.
            if (count == 0)
            {
              break;
            }

            // The limit is checked before anything is stored, so an oversized count is reported
            // through gwsxyb and the call returns false with the old list intact.
            if (count > (uint)xmuzqi.dmgoao(4))
            {
              xmuuri.gwsxyb(tif, tif.noireq, xmuzql.dmgoay("", 61312), xmuzql.dmgoay("", 60112));
              return false;
            }

            sp.xciuln = (byte)count;
            values = ap[1].elnrvc();
            for (uint i = 0; i < count; i++)
            {
              sp.xciulq[i] = values[i];
            }

            break;
          }

        case 8:
          {
            count = ap[0].elnrut();
            if (count == 0)
            {
              break;
            }

            if (count > (uint)xmuzqi.dmgoao(4))
            {
              xmuuri.gwsxyb(tif, tif.noireq, xmuzql.dmgoay("", 61312), xmuzql.dmgoay("", 62527));
              return false;
            }

            sp.xciulo = (byte)count;
            values = ap[1].elnrvc();
            for (uint i = 0; i < count; i++)
            {
              sp.xciulr[i] = values[i];
            }

            break;
          }

        case 9:
          {
            count = ap[0].elnrut();
            if (count == 0)
            {
              break;
            }

            if (count > (uint)xmuzqi.dmgoao(4))
            {
              xmuuri.gwsxyb(tif, tif.noireq, xmuzql.dmgoay("", 61312), xmuzql.dmgoay("", 62298));
              return false;
            }

            sp.xciulp = (byte)count;
            values = ap[1].elnrvc();
            for (uint i = 0; i < count; i++)
            {
              sp.xciuls[i] = values[i];
            }

            break;
          }

        default:
          {
            // Only the tag equal to the dmgoao(4251) result is handled here; every other tag is
            // passed to the base class.
            if ((int)tag != xmuzqi.dmgoao(4251))
            {
              return base.uqkabu(tif, tag, ap);
            }

            // xciulk marks the pair as set, and the pair is copied into tif.noiref.huftlw so that
            // both places hold the same two values.
            sp.xciulk = true;
            sp.xciull = ap[0].elnrup();
            sp.xciulm = ap[1].elnrup();
            tif.noiref.huftlw[0] = sp.xciull;
            tif.noiref.huftlw[1] = sp.xciulm;
            break;
          }
      }

      // A tag with no field info returns false even though the codec field above was already
      // assigned.
      xmuurl fip = tif.gwsxvb(tag);
      if (fip == null)
      {
        return false;
      }

      // Passes the field's wmskxv to gwsxox and ORs the dmgoao(5) flag into tif.noired before
      // reporting success.
      tif.gwsxox(fip.wmskxv);
      tif.noired |= (xmuurm)xmuzqi.dmgoao(5);

      return true;
    }

    /// <summary>
    /// Return predefined tag value.
    /// </summary>
    /// <param name="tif">Image state</param>
    /// <param name="tag">Tag</param>
    /// <returns>Tag value</returns>
    public override xmuurh[] uqkabv(xmuuri tif, TiffTag tag)
    {
      xmuurv sp = tif.noirek as xmuurv;
      xmuurh[] result;
      switch ((int)tag - xmuzqi.dmgoao(262))
      {
        case 0:
          {
            result = new xmuurh[1];
            result[0].elnruo(sp.xciuli);
            break;
          }

        case 1:
          {
            result = new xmuurh[1];
            result[0].elnruo(sp.xciulg);
            break;
          }

        case 2:
          {
            result = new xmuurh[1];
            result[0].elnruo(sp.xciulh);
            break;
          }

        case 3:
          {
            result = new xmuurh[1];
            result[0].elnruo(sp.xciult);
            break;
          }

        case 4:
        case 5:
        case 6:
          return base.uqkabv(tif, tag);

        case 7:
          {
            // List tags return the count in entry 0 and the whole backing array in entry 1, so
            // callers must use the count to know how many slots are valid.
            result = new xmuurh[xmuzqi.dmgoao(3)];
            result[0].elnruo(sp.xciuln);
            result[1].elnruo(sp.xciulq);
            break;
          }

        case 8:
          {
            result = new xmuurh[xmuzqi.dmgoao(3)];
            result[0].elnruo(sp.xciulo);
            result[1].elnruo(sp.xciulr);
            break;
          }

        case 9:
          {
            result = new xmuurh[xmuzqi.dmgoao(3)];
            result[0].elnruo(sp.xciulp);
            result[1].elnruo(sp.xciuls);
            break;
          }

        default:
          {
            if ((int)tag != xmuzqi.dmgoao(4251))
            {
              return base.uqkabv(tif, tag);
            }

            // When xciulj is false, rbplgu runs before xciull and xciulm are read.
            if (!sp.xciulj)
            {
              sp.rbplgu();
            }

            result = new xmuurh[xmuzqi.dmgoao(3)];
            result[0].elnruo(sp.xciull);
            result[1].elnruo(sp.xciulm);
            break;
          }
      }

      return result;
    }

    /// <summary>
    /// Print codec-specific directory fields.
    /// </summary>
    /// <param name="tif">Image state</param>
    /// <param name="fd">Output stream</param>
    /// <param name="flags">Print flags</param>
    public override void uqkabw(xmuuri tif, Stream fd, xmuure flags)
    {
      xmuurv td = tif.noirek as xmuurv;
      // Lists print a header string, one line per stored element, and a closing string.
      if (tif.gwsxow(IronPdf.Extensions.xmuzqi.dmgoao(116)))
      {
        xmuuri.gwsxoh(fd, xmuzql.dmgoay("\0\0\0\0\0\0", 61196), td.xciulg);
      }
      if (tif.gwsxow(IronPdf.Extensions.xmuzqi.dmgoao(117)))
      {
        xmuuri.gwsxoh(fd, xmuzql.dmgoay("\0\0\0\0\0\0", 57676), td.xciulh);
      }
      if (tif.gwsxow(IronPdf.Extensions.xmuzqi.dmgoao(118)))
      {
        xmuuri.gwsxoh(fd, xmuzql.dmgoay("\0\0\0\0\0\0", 61990));

        {
          byte v;
          // The loop stops at the stored count xciuln, so it prints only the entries the setter
          // copied.
          for (v = 0; v < td.xciuln; v++)
          {
            xmuuri.gwsxoh(fd, xmuzql.dmgoay("\0\0\0\0\0\0", 63255), td.xciulq[v]);
          }
        }
        xmuuri.gwsxoh(fd, xmuzql.dmgoay("\0\0\0\0\0\0", 59034));
      }
      if (tif.gwsxow(IronPdf.Extensions.xmuzqi.dmgoao(119)))
      {
        xmuuri.gwsxoh(fd, xmuzql.dmgoay("\0\0\0\0\0\0", 63653));

        {
          byte v;
          for (v = 0; v < td.xciulo; v++)
          {
            xmuuri.gwsxoh(fd, xmuzql.dmgoay("\0\0\0\0\0\0", 63255), td.xciulr[v]);
          }
        }
        xmuuri.gwsxoh(fd, xmuzql.dmgoay("\0\0\0\0\0\0", 59034));
      }
      if (tif.gwsxow(IronPdf.Extensions.xmuzqi.dmgoao(120)))
      {
        xmuuri.gwsxoh(fd, xmuzql.dmgoay("\0\0\0\0\0\0", 60303));

        {
          byte v;
          for (v = 0; v < td.xciulp; v++)
          {
            xmuuri.gwsxoh(fd, xmuzql.dmgoay("\0\0\0\0\0\0", 63255), td.xciuls[v]);
          }
        }
        xmuuri.gwsxoh(fd, xmuzql.dmgoay("\0\0\0\0\0\0", 59034));
      }
      if (tif.gwsxow(IronPdf.Extensions.xmuzqi.dmgoao(121)))
      {
        xmuuri.gwsxoh(fd, xmuzql.dmgoay("\0\0\0\0\0\0", 63558), td.xciuli);
      }
      if (tif.gwsxow(IronPdf.Extensions.xmuzqi.dmgoao(41)))
      {
        xmuuri.gwsxoh(fd, xmuzql.dmgoay("\0\0\0\0\0\0", 59607), td.xciult);
      }
    }
  }
}
