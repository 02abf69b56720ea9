/*
 * Starts each output pass of the JPEG decompressor by starting the IDCT, coefficient, upsampling,
 * quantizing, post and main stages, and keeps pass counts for the progress monitor. When two-pass
 * quantization is chosen, a dummy pass runs first with the post stage saving data. The next
 * PrepareForOutputPass call clears the flag and restarts the quantizer, post and main stages in
 * crank-destination mode. FinishOutputPass must follow each pass to finish the quantizer and
 * advance the pass counter.
 */
namespace IronPdf.Extensions
{
  sealed partial class DecompressMaster
  {
    private JpegDecompressor m_Decompressor;
    private int              m_PassNumber;
    /// <summary>
    /// Set while the first pass of two-pass quantization is pending or running.
    /// </summary>
    private bool             m_IsDummyPass;
    private bool             m_UsingMergedUpsample;
    private ColorQuantizer   m_OnePassQuantizer;
    private ColorQuantizer   m_TwoPassQuantizer;

    public DecompressMaster(JpegDecompressor decompressor)
    {
      m_Decompressor = decompressor;
      SelectModules();
    }

    public void PrepareForOutputPass()
    {
      if (m_IsDummyPass)
      {
        m_IsDummyPass = false;
        m_Decompressor.ColorQuantizer.StartPass(false);
        m_Decompressor.Post.StartPass(BufferMode.CrankDestination);
        m_Decompressor.Main.StartPass(BufferMode.CrankDestination);
      }
      else
      {
        // A quantizer is chosen only when quantizing without a supplied colormap; two-pass wins if
        // requested and enabled, else one-pass, else the decompressor exits with an error.
        if (m_Decompressor.QuantizeColors && m_Decompressor.Colormap == null)
        {
          if (m_Decompressor.TwoPassQuantize && m_Decompressor.EnableTwoPassQuantizer)
          {
            m_Decompressor.ColorQuantizer = m_TwoPassQuantizer;
            m_IsDummyPass = true;
          }
          else if (m_Decompressor.EnableOnePassQuantizer)
          {
            m_Decompressor.ColorQuantizer = m_OnePassQuantizer;
          }
          else
          {
            m_Decompressor.ErrorExit(JpegMessageCode.ModeChange);
          }
        }

        m_Decompressor.Idct.StartPass();
        m_Decompressor.Coefficients.StartOutputPass();

        // With raw data output, the upsampler, quantizer, post and main stages are not started.
        if (!m_Decompressor.RawDataOut)
        {
          m_Decompressor.Upsampler.StartPass();
          if (m_Decompressor.QuantizeColors)
          {
            m_Decompressor.ColorQuantizer.StartPass(m_IsDummyPass);
          }
          m_Decompressor.Post.StartPass(m_IsDummyPass ? BufferMode.SaveAndPass : BufferMode.PassThrough);
          m_Decompressor.Main.StartPass(BufferMode.PassThrough);
        }
      }

      if (m_Decompressor.ProgressMonitor != null)
      {
        m_Decompressor.ProgressMonitor.CompletedPasses = m_PassNumber;
        // On pass 0 with a dummy pass, TotalPasses is 2; a buffered image with input still unread
        // adds 2 or 1 more, depending on EnableTwoPassQuantizer.
        m_Decompressor.ProgressMonitor.TotalPasses = m_PassNumber + (m_IsDummyPass ? 2 : 1);

        if (m_Decompressor.BufferedImage && !m_Decompressor.InputControl.EndOfInputReached())
        {
          m_Decompressor.ProgressMonitor.TotalPasses += m_Decompressor.EnableTwoPassQuantizer ? 2 : 1;
        }
      }
    }

    public void FinishOutputPass()
    {
      if (m_Decompressor.QuantizeColors)
      {
        m_Decompressor.ColorQuantizer.FinishPass();
      }
      ++m_PassNumber;
    }

    public bool IsDummyPass()
    {
      return m_IsDummyPass;
    }
  }
}
