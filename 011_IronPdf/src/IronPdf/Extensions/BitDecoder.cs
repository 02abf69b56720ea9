/*
 * Reads bytes from a buffered JPEG input, keeping a position in m_Buffer and a count of bytes left
 * there, and calls the abstract AdvanceOneByteIfAvailable when that count reaches zero. Each byte
 * reader goes through ContinueToDecodeInputBitsSequence before touching the buffer.
 * ResyncToRestart uses the decompressor's marker reader to recover when a restart marker is not
 * the expected one.
 */
namespace IronPdf.Extensions
{
  abstract class BitDecoder
  {
    private const int FirstFrameMarker   = 0xC0;
    private const int FirstRestartMarker = 0xD0;
    private const int LastRestartMarker  = 0xD7;
    private const int TraceLevel         = 4;

    private byte[] m_Buffer;
    private int    m_Position;
    private int    m_BitsRemaining;

    public abstract void AdvanceOneByte();
    public abstract bool AdvanceOneByteIfAvailable();

		/// <summary>
		/// Skips positionShift bytes; while the skip is larger than what is left, it uses up the
		/// remaining count and asks AdvanceOneByteIfAvailable for more, ignoring its result.
		/// </summary>
		public virtual void AdvancePosition(int positionShift)
		{
			if (positionShift > 0)
			{
			  while (positionShift > m_BitsRemaining)
			  {
			    positionShift -= m_BitsRemaining;
			    AdvanceOneByteIfAvailable();
			  }
			  m_Position        += positionShift;
			  m_BitsRemaining   -= positionShift;
			}
		}

    public virtual bool ResyncToRestart(JpegDecompressor decompressor, int desired)
    {
      decompressor.WarningMessage(JpegMessageCode.MustResync, new object[] { decompressor.UnreadMarker, desired });

      while (true)
      {
        int action;
        var marker = decompressor.UnreadMarker;

        // Markers below 0xC0 are read past; other non-restart markers, and restarts one or two
        // ahead of desired, are left unread and true is returned; restarts one or two behind are
        // read past; the rest are discarded. With desired 7, 0xD0 and 0xD1 are kept, 0xD6 and 0xD5
        // are read past, and 0xD2 to 0xD4 or 0xD7 are discarded.
        if (marker < FirstFrameMarker)
        {
          action = 2;
        }
        else if (marker < FirstRestartMarker || marker > LastRestartMarker)
        {
          action = 3;
        }
        else if (marker == FirstRestartMarker + ((desired + 1) & 7) ||
                 marker == FirstRestartMarker + ((desired + 2) & 7))
        {
          action = 3;
        }
        else if (marker == FirstRestartMarker + ((desired - 1) & 7) ||
                 marker == FirstRestartMarker + ((desired - 2) & 7))
        {
          action = 2;
        }
        else
        {
          action = 1;
        }

        decompressor.TraceMessage(TraceLevel, JpegMessageCode.RecoveryAction, new object[] { decompressor.UnreadMarker, action });

        switch (action)
        {
          case 1:
            // Clearing UnreadMarker discards the marker.
            decompressor.UnreadMarker = 0;
            return true;

          case 2:
            if (!decompressor.MarkerReader.ReadNextMarker())
            {
              return false;
            }
            break;

          case 3:
            return true;
        }
      }
    }

    public virtual void Terminate()
    {
    }

    /// <summary>
    /// Bytes combine high byte first, so 0x12 then 0x34 give 0x1234; if the second byte is
    /// unavailable, iValue keeps only the shifted first byte.
    /// </summary>
    public virtual bool ReadTwoInputBytes(out int iValue)
    {
      if (! ContinueToDecodeInputBitsSequence())
      {
        iValue = 0;
        return false;
      }
      --m_BitsRemaining;
      iValue = m_Buffer[m_Position] << 8;
      ++m_Position;

      if (! ContinueToDecodeInputBitsSequence())
      {
        return false;
      }
      --m_BitsRemaining;
      iValue += m_Buffer[m_Position];
      ++m_Position;
      return true;
    }

		public virtual bool ReadOneInputByte(out int iByteValue)
		{
			if (! ContinueToDecodeInputBitsSequence())
			{
				iByteValue = 0;
				return false;
			}
			--m_BitsRemaining;
			iByteValue = m_Buffer[m_Position];
			++m_Position;
			return true;
		}

    /// <summary>
    /// Copies at most the bytes left in the buffer to the start of destination, without refilling,
    /// and returns how many were copied.
    /// </summary>
    public virtual int ReadInputBytes(byte[] destination, int count)
    {
      var available = count;
      if (available > m_BitsRemaining)
      {
        available = m_BitsRemaining;
      }

      for (var i = 0; i < available; i++)
      {
        destination[i] = m_Buffer[m_Position];
        ++m_Position;
        --m_BitsRemaining;
      }
      return available;
    }

		public virtual bool ContinueToDecodeInputBitsSequence()
		{
			if (m_BitsRemaining == 0)
			{
				return AdvanceOneByteIfAvailable();
			}
			return true;
		}
  }
}
