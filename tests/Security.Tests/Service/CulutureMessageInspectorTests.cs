using System;
using System.IO;
using System.Linq;
using System.ServiceModel.Channels;
using FileAuditService;
using ObtaTia.FileAuditAPI;
using Xunit;

namespace Security.Tests.Service
{
	public class CulutureMessageInspectorTests
	{
		[Fact]
		public void ClientHeaderReachesTheRequestPropertiesTheEngineReads()
		{
			var header = new CustomHeader { version = new Version(6, 1, 2), clientId = Guid.NewGuid() };
			Message sent = Message.CreateMessage(MessageVersion.Soap12WSAddressing10, "http://tempuri.org/IFileAudit/CheckCompatibility");
			// As the client's CustomInspectorBehavior sends it
			sent.Headers.Add(MessageHeader.CreateHeader("CustomHeader", "http://ObtaTia/FileAuditAPI", header));
			// and as the service receives it
			MessageEncoder encoder = new TextMessageEncodingBindingElement().CreateMessageEncoderFactory().Encoder;
			var wire = new MemoryStream();
			// Writing the message out and reading it back makes the header arrive in its
			// serialized form, as it would over the wire.
			encoder.WriteMessage(sent, wire);
			// Rewinds the stream so the read starts at the beginning of the written message.
			wire.Position = 0;
			// int.MaxValue is the header size limit, so the custom header is never cut off.
			Message request = encoder.ReadMessage(wire, int.MaxValue);

			new CulutureMessageInspector().AfterReceiveRequest(ref request, null, null);

			// As FileAudit.ClientCommandSetVersion reads the incoming properties
			CustomHeader received = request.Properties.FirstOrDefault(p => p.Value is CustomHeader).Value as CustomHeader;
			Assert.NotNull(received);
			Assert.Equal(header.version, received.version);
			Assert.Equal(header.clientId, received.clientId);
		}
	}
}
