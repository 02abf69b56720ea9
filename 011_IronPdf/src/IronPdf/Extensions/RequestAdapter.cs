/*
 * Presents one request object through a single set of properties, whether it is a jbyyyj, jbyyzs
 * or jbyyzr. The constructor stores the object in whichever typed fields it matches. Each property
 * reads from the first non-null field in a fixed order, checking listenerRequest first. Properties
 * that do not apply to a stream request either throw NotSupportedException or return null.
 */
#nullable disable
using IronPdf.Extensions;
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Text;

namespace IronPdf.Extensions
{
	internal sealed class RequestAdapter
	{
		private jbyyyj listenerRequest;

		private jbyyzs hostRequest;

		private jbyyzr streamRequest;

		/// <summary>
		/// Each field is assigned with an `as` cast, so a field whose type the object does not
		/// match stays null. A null or unrelated object leaves all three fields null.
		/// </summary>
		public RequestAdapter(object request)
		{
			listenerRequest = request as jbyyyj;
			hostRequest = request as jbyyzs;
			streamRequest = request as jbyyzr;
		}

		public jbyyyj ListenerRequest => listenerRequest;

		public jbyyzs HostRequest => hostRequest;

		/// <summary>
		/// Reads the listener value if there is one. Otherwise a stream request throws, and a host
		/// request supplies the URL.
		/// </summary>
		public string RawUrl => (!(listenerRequest != null)) ? ((streamRequest != null) ? throw new NotSupportedException() : hostRequest.yukxmk) : listenerRequest.qvecqy;

		public string HttpMethod
		{
			get
			{
				if (listenerRequest != null)
				{
					return listenerRequest.qwatev;
				}
				return (streamRequest == null) ? hostRequest.bdsdmw : streamRequest.fwjous;
			}
		}

		public jbyyzm Headers => (!(listenerRequest != null)) ? ((streamRequest != null) ? throw new NotSupportedException() : hostRequest.bdsdna) : listenerRequest.qwatfx;

		/// <summary>
		/// For a host request the port comes from jbzaiw.upnwfu(0), not from the request itself.
		/// </summary>
		public int Port => (!(listenerRequest != null)) ? ((streamRequest != null) ? throw new NotSupportedException() : jbzaiw.upnwfu(0)) : listenerRequest.qvecqu;

		/// <summary>
		/// The getter returns null for a stream request. The setter does nothing when neither a
		/// listener nor a host request is present.
		/// </summary>
		public jbyyxp Cookies
		{
			get
			{
				return (!(listenerRequest != null)) ? ((streamRequest != null) ? null : hostRequest.bdsdnr) : listenerRequest.qwatfu;
			}
			set
			{
				if (listenerRequest != null)
				{
					listenerRequest.qwatfu = value;
				}
				else if (hostRequest != null)
				{
					hostRequest.bdsdnr = value;
				}
			}
		}

		public long ContentLength => (listenerRequest != null) ? listenerRequest.qvecsa : hostRequest.yukxmi;

		public int ReadTimeout => (listenerRequest != null) ? listenerRequest.qvecsb : hostRequest.yukxmj;

		public int BufferSize => (!(listenerRequest != null)) ? ((streamRequest != null) ? streamRequest.spklww : hostRequest.yukxmi) : listenerRequest.qvecqv;

		public jbyyxt Identity => (listenerRequest != null) ? listenerRequest.qvecqx : hostRequest.yukxmi;

		public jbyyzm QueryString => (listenerRequest != null) ? listenerRequest.qvecrj : hostRequest.yukxmi;

		public Encoding ContentEncoding
		{
			get
			{
				return (!(listenerRequest != null)) ? ((hostRequest != null) ? hostRequest.yukxmj : null) : listenerRequest.qvecro;
			}
		}

		public Encoding DefaultEncoding => (!(listenerRequest != null)) ? ((hostRequest != null) ? jbyyzs.yukxmk : null) : jbyyyj.qvecsm;

		public jbyyzn RequestKind
		{
			get
			{
				return (!(listenerRequest != null)) ? ((hostRequest != null) ? hostRequest.yukxmi : ((jbyyzn)jbzaiw.upnwfu(0))) : listenerRequest.qvecrp;
			}
		}

		/// <summary>
		/// Host requests are not consulted here. Without a listener, the stream comes from
		/// streamRequest.
		/// </summary>
		public Stream InputStream => (listenerRequest != null) ? listenerRequest.qvecsi : streamRequest.spklww;
	}
}
