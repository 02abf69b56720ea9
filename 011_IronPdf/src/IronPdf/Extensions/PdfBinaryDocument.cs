using System;

namespace IronPdf.Extensions
{
	abstract internal class PdfBinaryDocument
	{
	    /// <summary>
	    /// Instantiates the document from its binary data
	    /// </summary>
	    /// <param name="PdfData">The binary data of a PDF as a byte array</param>
	   internal PdfBinaryDocument(byte[] PdfData)
		 {
		        // Keeps the caller's array reference without copying, and accepts null; PageCount
		        // stays 0 until DeserializeFromBytes runs.
		        BinaryData = PdfData;
		 }
		    /// <summary>
		    /// all PDF data
		    /// </summary>
		    private byte[] _BinaryData;
		    /// <summary>
		    /// all PDF data
		    /// </summary>
		    internal byte[] BinaryData {
		        get{
		            return _BinaryData;
		            }
		            private set {
		                _BinaryData = value;
		                }
		        }
		    /// <summary>
		    /// Total page count of PDF
		    /// </summary>
		    private int _PageCount;
		    /// <summary>
		    /// Total page count of PDF
		    /// </summary>
		    virtual internal int PageCount {
		        get{
		            return _PageCount;
		            }
		            set {
		                _PageCount = value;
		                }
		        }
		    
		        protected T DeserializeFromBytes<T>(byte[] data) where T : PdfBinaryDocument
		        {
		            Byte[] InData = data;
		            BinaryData = InData;
		            // Runs after the new bytes are stored, and goes through the virtual PageCount
		            // setter, so a subtype override sees the update.
		            this.PageCount = wxfbbf.ohecwr(0);
		            // Returns null rather than throwing when this object is not a T, since the
		            // constraint only requires PdfBinaryDocument.
		            return this as T;
		        }
		  }  
		}
