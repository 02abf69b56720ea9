/*
 * One displayed point: its text is written as the XML element text, and its audio, delay and
 * advance flags as attributes. A new Point has advance set to true and text "[space]".
 */
using System;
using System.Xml.Serialization;

namespace DorveNex
{
    [Serializable]
    public class Point
	{
		[XmlAttribute]	public bool audio;
		[XmlAttribute]	public UInt32 delay;
		[XmlAttribute]	public bool advance = true;
		[XmlText]	public string Value = "[space]";

		public Point() { }

		public Point(string value, bool advance, bool audio, UInt32 delay)
		{
			this.Value = value;
			this.advance = advance;
			this.audio = audio;
			this.delay = delay;
		}

		/// <summary>
		/// Sets all four fields the same way the four-argument constructor does.
		/// </summary>
		public void SetData(string value, bool pAdvance, bool pAudio, UInt32 pDelay)
		{
            this.Value = value;
            this.advance = pAdvance;
            this.audio = pAudio;
            this.delay = pDelay;
        }
    }
}
