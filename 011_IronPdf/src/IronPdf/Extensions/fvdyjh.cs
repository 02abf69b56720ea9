/*
 * Builds one table row from a source, giving each cell a width as a share of the row width and a
 * right edge that accumulates across the row. It can drop cells that ask to be removed. It also
 * folds column spans into the spanning cell and links row-spanned cells in the following rows of
 * the same table. Serialising writes the row definition bytes, then each cell, then marker bytes,
 * then optionally the definition again, then trailing bytes. bbwekh reads later rows through the
 * table's row list, so those rows must already exist when it runs.
 */
namespace IronPdf.Extensions
{
  internal sealed partial class fvdyjh : fvdyis
  {
    private static readonly byte[] ejuxyj;
    private static readonly byte[] ejuxyk;
    private static readonly byte[] ejuxyl;
    private static readonly byte[] ejuxym;
    private static readonly byte[] ejuxyn;
    private static readonly byte[] ejuxyo;
    private static readonly byte[] ejuxyp;
    private static readonly byte[] ejuxyq;
    private static readonly byte[] ejuxyr;
    private static readonly byte[] ejuxys;
    private static readonly byte[] ejuxyt;
    private static readonly byte[] ejuxyu;
    private static readonly byte[] ejuxyv;
    private static readonly byte[] ejuxyw;
    private static readonly byte[] ejuxyx;
    private static readonly byte[] ejuxyy;
    private static readonly byte[] ejuxyz;
    private static readonly byte[] ejuxza;
    private static readonly byte[] ejuxzb;
    private static readonly byte[] ejuxzc;
    private static readonly byte[] ejuxzd;
    private static readonly byte[] ejuxze;
    private static readonly byte[] ejuxzf;

    /// <summary>
    /// Cells of this row in column order. After bbwekh runs, covered slots hold one shared
    /// placeholder cell.
    /// </summary>
    private System.Collections.ArrayList ejuxzg;
    private readonly fvdyji ejuxzh;
    /// <summary>
    /// Position of this row in the table's row list; bbwekh adds offsets to it to reach the rows
    /// below.
    /// </summary>
    private readonly int ejuxzi;
    /// <summary>
    /// Row width computed in BuildCells and written to the definition when the table's aredds flag
    /// is set.
    /// </summary>
    private int ejuxzj;

    protected internal fvdyjh(fvdylk document, fvdyji table, fvdyhi source, 
      int rowIndex) : base(document)
    {
      ejuxzh = table;
      ejuxzi = rowIndex;
      bbwekb(source);
    }

    protected internal fvdyjh(fvdylk document, fvdyji table, fvdyqm source, 
      int rowIndex) : base(document)
    {
      ejuxzh = table;
      ejuxzi = rowIndex;
      BuildCells(source);
    }

    private void BuildCells(fvdyqm source)
    {
      ejuxzg = new System.Collections.ArrayList();

      ejuxzj = ejuxuk.neyfco().omukek().bwinrf() - 
        ejuxuk.neyfco().omukek().bwinrb() - 
        ejuxuk.neyfco().omukek().bwinrc();
      // Scales the space left after subtracting the two document values by the table's areddy
      // factor over the fixed divisor.
      ejuxzj = (int)(ejuxzj * ejuxzh.areddy() / fvedlp.igfdbu(26));

      int cellRight = fvedlp.igfdbs(0);
      int cellWidth = fvedlp.igfdbs(0);
      fvdyqk[] cellSources = source.jcxjmr();

      for (int index = fvedlp.igfdbs(0); index < cellSources.Length; 
        index += fvedlp.igfdbs(1))
      {
        // Each cell gets its column's share of the row width from areddv(), so that array must
        // have at least as many entries as there are cell sources. The right edge is the running
        // sum of widths: widths 3000 and 6000 give edges 3000 and 9000 above the start value.
        cellWidth = (int)(ejuxzj * ejuxzh.areddv()[index] / fvedlp.igfdbu(26));
        cellRight += cellWidth;
        fvdyqk cellSource = cellSources[index];
        fvdyjg cell = new fvdyjg(ejuxuk, this, cellSource);
        cell.ovllek(cellRight);
        cell.ovllel(cellWidth);
        ejuxzg.Add(cell);
      }
    }

    private void WriteRowDefinition(System.IO.Stream output)
    {
      output.Write(ejuxyn, fvedlp.igfdbs(0), ejuxyn.Length);

      if (ejuxzh.aredds())
      {
        output.Write(ejuxzf, fvedlp.igfdbs(0), ejuxzf.Length);
        byte[] rowWidth = mvwhek(ejuxzj);
        output.Write(rowWidth, fvedlp.igfdbs(0), rowWidth.Length);
        output.Write(ejuxze, fvedlp.igfdbs(0), ejuxze.Length);
        ejuxuk.neyfcu(output);
        output.Write(ejuxzd, fvedlp.igfdbs(0), ejuxzd.Length);
      }

      // Only rows whose index is at or below the table's areddu value get this extra block.
      if (ejuxzi <= ejuxzh.areddu())
      {
        output.Write(ejuxzc, fvedlp.igfdbs(0), ejuxzc.Length);
      }

      int alignment = ejuxzh.areddp();
      // Values 0, 1 and 2 each select their own block, 3 and 8 share one, and any other value
      // writes nothing here.
      switch (alignment)
      {
        case 0:
          output.Write(ejuxyl, fvedlp.igfdbs(0), ejuxyl.Length);
          break;
        case 2:
          output.Write(ejuxym, fvedlp.igfdbs(0), ejuxym.Length);
          break;
        case 1:
          output.Write(ejuxyj, fvedlp.igfdbs(0), ejuxyj.Length);
          break;
        case 3:
        case 8:
          output.Write(ejuxyk, fvedlp.igfdbs(0), ejuxyk.Length);
          break;
      }

      output.Write(ejuxzb, fvedlp.igfdbs(0), ejuxzb.Length);

      fvdyjf rowFormat = ejuxzh.areddq();
      if (rowFormat != null)
      {
        rowFormat.yprnwy(output);
      }

      // The padding group is written only when areddt exceeds the threshold. The same converted
      // value appears four times, each between its own pair of byte blocks.
      if (ejuxzh.areddt() > fvedlp.igfdbu(1))
      {
        output.Write(ejuxyu, fvedlp.igfdbs(0), ejuxyu.Length);
        byte[] padding = mvwhek((int)(ejuxzh.areddt() / fvedlp.igfdbu(28)));
        output.Write(padding, fvedlp.igfdbs(0), padding.Length);
        output.Write(ejuxyv, fvedlp.igfdbs(0), ejuxyv.Length);
        output.Write(ejuxyy, fvedlp.igfdbs(0), ejuxyy.Length);
        padding = mvwhek((int)(ejuxzh.areddt() / fvedlp.igfdbu(28)));
        output.Write(padding, fvedlp.igfdbs(0), padding.Length);
        output.Write(ejuxyz, fvedlp.igfdbs(0), ejuxyz.Length);
        output.Write(ejuxyw, fvedlp.igfdbs(0), ejuxyw.Length);
        padding = mvwhek((int)(ejuxzh.areddt() / fvedlp.igfdbu(28)));
        output.Write(padding, fvedlp.igfdbs(0), padding.Length);
        output.Write(ejuxyx, fvedlp.igfdbs(0), ejuxyx.Length);
        output.Write(ejuxys, fvedlp.igfdbs(0), ejuxys.Length);
        padding = mvwhek((int)(ejuxzh.areddt() / fvedlp.igfdbu(28)));
        output.Write(padding, fvedlp.igfdbs(0), padding.Length);
        output.Write(ejuxyt, fvedlp.igfdbs(0), ejuxyt.Length);
      }

      output.Write(ejuxyo, fvedlp.igfdbs(0), ejuxyo.Length);
      // The spacing value is converted and written twice around the ejuxyq block.
      byte[] spacing = mvwhek((int)(ejuxzh.areddr() / fvedlp.igfdbu(28)));
      output.Write(spacing, fvedlp.igfdbs(0), spacing.Length);
      output.Write(ejuxyq, fvedlp.igfdbs(0), ejuxyq.Length);
      spacing = mvwhek((int)(ejuxzh.areddr() / fvedlp.igfdbu(28)));
      output.Write(spacing, fvedlp.igfdbs(0), spacing.Length);
      output.Write(ejuxyp, fvedlp.igfdbs(0), ejuxyp.Length);
      output.Write(ejuxyr, fvedlp.igfdbs(0), ejuxyr.Length);
      ejuxuk.neyfcu(output);

      // The definition ends with each cell's yprnwz output, so the cell list must be built before
      // writing.
      for (int index = fvedlp.igfdbs(0); index < ejuxzg.Count; 
        index += fvedlp.igfdbs(1))
      {
        ((fvdyjg)ejuxzg[index]).yprnwz(output);
      }
    }

    protected internal void bbweke()
    {
      int index = fvedlp.igfdbs(0);
      while (index < ejuxzg.Count)
      {
        // The index is not advanced after a removal, because RemoveAt shifts the next cell into
        // the current slot.
        bool remove = ((fvdyjg)ejuxzg[index]).ovllem();
        if (remove)
        {
          ejuxzg.RemoveAt(index);
          continue;
        }
        index += fvedlp.igfdbs(1);
      }
    }

    protected internal System.Collections.ArrayList bbwekf()
    {
      return ejuxzg;
    }

    protected internal fvdyji bbwekg()
    {
      return ejuxzh;
    }

    protected internal void bbwekh()
    {
      // A single placeholder instance fills every covered slot, in this row and in the rows below.
      fvdyjg placeholder = new fvdyjg(fvedlp.igfdbs(1) != 0);

      int index = fvedlp.igfdbs(0);
      while (index < ejuxzg.Count)
      {
        fvdyjg cell = (fvdyjg)ejuxzg[index];

        if (cell.vxryar > fvedlp.igfdbs(1))
        {
          int columnSpan = cell.vxryar;
          // Absorbs the following columnSpan-1 cells; slots past the end of the list are ignored.
          // For example, vxryar 3 at index 0 with widths of 1000 each adds 2000 to both the value
          // set by ovllek and the value set by ovllel, and slots 1 and 2 become the placeholder.
          for (int next = index + fvedlp.igfdbs(1); next < index + columnSpan; 
            next += fvedlp.igfdbs(1))
          {
            if (next < ejuxzg.Count)
            {
              fvdyjg merged = (fvdyjg)ejuxzg[next];
              cell.ovllek(cell.ovlleg() + merged.ovlleh());
              cell.ovllel(cell.ovlleh() + merged.ovlleh());
              ejuxzg[next] = placeholder;
            }
          }
        }

        if (cell.vxryba > fvedlp.igfdbs(1))
        {
          // For a vertical span, the cell at the same column in each of the next vxryba-1 rows is
          // linked to this cell through ovllej. The loop stops early at the end of the table's
          // rows.
          System.Collections.ArrayList rows = ejuxzh.areddw();
          for (int rowOffset = fvedlp.igfdbs(1); rowOffset < cell.vxryba; 
            rowOffset += fvedlp.igfdbs(1))
          {
            if (ejuxzi + rowOffset >= rows.Count)
            {
              break;
            }
            fvdyjh row = (fvdyjh)rows[ejuxzi + rowOffset];
            ((fvdyjg)row.bbwekf()[index]).ovllej(cell);

            // Covered columns in the lower rows are replaced too, so the merged block spans both
            // directions.
            if (cell.vxryar > fvedlp.igfdbs(1))
            {
              int columnSpan = cell.vxryar;
              for (int next = index + fvedlp.igfdbs(1); next < index + columnSpan; 
                next += fvedlp.igfdbs(1))
              {
                if (next < row.bbwekf().Count)
                {
                  row.bbwekf()[next] = placeholder;
                }
              }
            }
          }
        }

        index += fvedlp.igfdbs(1);
      }
    }

    public override void yprnwy(System.IO.Stream chqw)
    {
      // The definition already writes each cell's yprnwz output; the loop below adds each cell's
      // yprnwy output.
      WriteRowDefinition(chqw);

      for (int index = fvedlp.igfdbs(0); index < ejuxzg.Count; 
        index = index + fvedlp.igfdbs(1))
      {
        fvdyjg cell = (fvdyjg)ejuxzg[index];
        cell.yprnwy(chqw);
      }

      chqw.Write(fvdyis.ejuxui, fvedlp.igfdbs(0), fvdyis.ejuxui.Length);
      // When the document's wmjbau flag is set, the definition is repeated after the ejuxui
      // marker, before the closing bytes.
      if (ejuxuk.neyfcp().wmjbau())
      {
        WriteRowDefinition(chqw);
      }

      chqw.Write(ejuxza, fvedlp.igfdbs(0), ejuxza.Length);
      ejuxuk.neyfcu(chqw);
    }
  }
}
