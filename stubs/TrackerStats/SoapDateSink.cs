// A stand-in for the filter's stats service: a server channel sink for its host that lets a
// Mono client read GetDateStart over SOAP.
//
// Mono's SOAP reader cannot read a DateTime return value written as
// <return xsi:type="xsd:dateTime">...</return> (it throws "Value cannot be null. Parameter name:
// info" in the DateTime constructor, mono/mono#20223). Written as <return id="ref-N">...</return>
// the reader takes the value as a string, and the client's remoting layer turns it back into
// the method's DateTime return type (Convert.ChangeType).
namespace SMTPTracker
{
	using System;
	using System.Collections;
	using System.IO;
	using System.Runtime.Remoting.Channels;
	using System.Runtime.Remoting.Messaging;
	using System.Text;

	public class SoapDateSinkProvider : IServerChannelSinkProvider
	{
		private IServerChannelSinkProvider next;

		public IServerChannelSinkProvider Next
		{
			get { return next; }
			set { next = value; }
		}

		public IServerChannelSink CreateSink(IChannelReceiver channel)
		{
			return new SoapDateSink(next.CreateSink(channel));
		}

		public void GetChannelData(IChannelDataStore channelData)
		{
		}
	}

	public class SoapDateSink : IServerChannelSink
	{
		private IServerChannelSink next;

		public SoapDateSink(IServerChannelSink next)
		{
			this.next = next;
		}

		public IServerChannelSink NextChannelSink
		{
			get { return next; }
		}

		public IDictionary Properties
		{
			get { return null; }
		}

		public ServerProcessing ProcessMessage(IServerChannelSinkStack sinkStack, IMessage requestMsg, ITransportHeaders requestHeaders, Stream requestStream, out IMessage responseMsg, out ITransportHeaders responseHeaders, out Stream responseStream)
		{
			ServerProcessing processing = next.ProcessMessage(sinkStack, requestMsg, requestHeaders, requestStream, out responseMsg, out responseHeaders, out responseStream);
			if (responseStream != null)
			{
				string xml = new StreamReader(responseStream, Encoding.UTF8).ReadToEnd();
				xml = xml.Replace("xsi:type=\"xsd:dateTime\"", "id=\"ref-1000000\"");
				responseStream = new MemoryStream(new UTF8Encoding(false).GetBytes(xml));
			}
			return processing;
		}

		public void AsyncProcessResponse(IServerResponseChannelSinkStack sinkStack, object state, IMessage msg, ITransportHeaders headers, Stream stream)
		{
			throw new NotSupportedException();
		}

		public Stream GetResponseStream(IServerResponseChannelSinkStack sinkStack, object state, IMessage msg, ITransportHeaders headers)
		{
			return null;
		}
	}
}
