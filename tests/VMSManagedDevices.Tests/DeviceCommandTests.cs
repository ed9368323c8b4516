/*
 * Round-trips device command requests and responses through their JSON text. Serialize writes the
 * command with its typed payload, and ParseDeviceCommand reads just the command so a receiver can
 * pick the payload type. ParseRequest or ParseResponse then reads the payload as that type.
 */
using System;
using VMSManagedDevices.Serialization.Data;
using Xunit;

namespace VMSManagedDevices.Tests
{
    public class DeviceCommandTests
    {
        [Fact]
        public void RequestAndResponseRoundTripWithTheirNestedTypes()
        {
            var request = new DeviceCommandRequest
            {
                DeviceCommand = DeviceCommand.SetAbsolutePtz,
                Request = new DeviceCommandRequest.SetAbsolutePtzCommandRequest { Ptz = new Ptz { Pan = 0.5, Tilt = -0.25, Zoom = 1 } },
            }.Serialize();

            // The command is read first, and the caller uses it to choose the nested payload type
            // passed to ParseRequest.
            Assert.Equal(DeviceCommand.SetAbsolutePtz, DeviceCommandRequest.ParseDeviceCommand(request));
            var ptz = DeviceCommandRequest.ParseRequest<DeviceCommandRequest.SetAbsolutePtzCommandRequest>(request).Ptz;
            Assert.Equal((0.5, -0.25, 1.0), (ptz.Pan, ptz.Tilt, ptz.Zoom));

            var response = new DeviceCommandResponse
            {
                DeviceCommand = DeviceCommand.GetMessages,
                Success = true,
                Response = new DeviceCommandResponse.GetMessagesResponse
                {
                    SessionId = "s1",
                    Index = 7,
                    Timeout = TimeSpan.FromSeconds(5),
                    Messages = new[] { new Message { ChannelId = 2, Source = MessageSource.MetaStream, Xml = "<a/>" } },
                },
            }.Serialize();

            Assert.Equal(DeviceCommand.GetMessages, DeviceCommandResponse.ParseDeviceCommand(response));
            var messages = DeviceCommandResponse.ParseResponse<DeviceCommandResponse.GetMessagesResponse>(response);
            // The TimeSpan timeout, the long index and the nested Message array all survive the
            // round trip.
            Assert.Equal(("s1", 7L, TimeSpan.FromSeconds(5)), (messages.SessionId, messages.Index, messages.Timeout));
            Assert.Equal((2, MessageSource.MetaStream, "<a/>"), (messages.Messages[0].ChannelId, messages.Messages[0].Source, messages.Messages[0].Xml));
        }

        /// <summary>
        /// An empty object, empty text, an unknown command name and non-JSON each parse to
        /// DeviceCommand.Invalid for both requests and responses instead of throwing.
        /// </summary>
        [Theory]
        [InlineData("{}")]
        [InlineData("")]
        [InlineData("{\"DeviceCommand\":\"NoSuchCommand\"}")]
        [InlineData("not json")]
        public void MissingOrUnreadableCommandIsInvalid(string json)
        {
            Assert.Equal(DeviceCommand.Invalid, DeviceCommandRequest.ParseDeviceCommand(json));
            Assert.Equal(DeviceCommand.Invalid, DeviceCommandResponse.ParseDeviceCommand(json));
        }
    }
}
