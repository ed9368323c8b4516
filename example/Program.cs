// What a device plugin does with the two libraries, on data built here.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using VMSManagedDevices;
using VMSManagedDevices.Serialization;
using VMSManagedDevices.Serialization.Data;
using Attribute = VMSManagedDevices.Serialization.Data.Attribute;

// The model filter of a driver, as the host hands it over in the model's data.
var model = new Model
{
    DataDict = new Dictionary<string, string>
    {
        [DeviceModelFeature.DeviceModelFilter] = Serializer.Default.Serialize(new DeviceModelFilter { Model = "DOME-\\d+" }),
    },
};
foreach (var modelName in new[] { "XY DOME-2000", "XY BOX-100" })
    Console.WriteLine($"Model {modelName}: {(DeviceModelFeature.CheckDeviceModelFilter(modelName, model.DataDict) ? "accepted" : "rejected")}");

// A channel's RTSP settings kept as one entry of its configuration.
var channelConfig = ConfigSerializer.Default.SetElement(null, DeviceModelFeature.ChannelRtsp,
    new RtspConfiguration { Port = 554, RtspStreamType = RtspStreamType.RtspUnicast });
var rtsp = ConfigSerializer.Default.GetElement<RtspConfiguration>(channelConfig, DeviceModelFeature.ChannelRtsp);
Console.WriteLine($"Entry {DeviceModelFeature.ChannelRtsp}: port {rtsp.Port}, stream type {rtsp.RtspStreamType}");

// A command sent to the device and read back on the other side.
var request = new DeviceCommandRequest
{
    DeviceCommand = DeviceCommand.SetAbsolutePtz,
    Request = new DeviceCommandRequest.SetAbsolutePtzCommandRequest { Ptz = new Ptz { Pan = 0.5, Tilt = -0.25, Zoom = 1 } },
}.Serialize();
var ptz = DeviceCommandRequest.ParseRequest<DeviceCommandRequest.SetAbsolutePtzCommandRequest>(request).Ptz;
Console.WriteLine($"Command {DeviceCommandRequest.ParseDeviceCommand(request)}: pan {ptz.Pan}, tilt {ptz.Tilt}, zoom {ptz.Zoom}");

// An event message matched by a handler, its values passed on as VCA event fields.
var message = XDocument.Parse(
    "<tt:MetadataStream xmlns:tt=\"http://www.onvif.org/ver10/schema\"><tt:Event>" +
    "<tt:Message UtcTime=\"2026-12-13T10:00:00Z\">" +
    "<tt:Source><tt:SimpleItem Name=\"VideoSourceConfigurationToken\" Value=\"vsc1\"/></tt:Source>" +
    "<tt:Data><tt:SimpleItem Name=\"IsMotion\" Value=\"true\"/><tt:SimpleItem Name=\"ObjectId\" Value=\"obj-17\"/></tt:Data>" +
    "</tt:Message></tt:Event></tt:MetadataStream>");
var handler = new MessageHandler
{
    Name = "Motion",
    Type = MessageHandlerType.MotionEvent,
    Conditions = { new Condition { XPath = "//tt:Data/tt:SimpleItem[@Name='IsMotion']/@Value", Statement = "true" } },
    Attributes =
    {
        new Attribute { Name = VcaEventAdditionalInfoFields.SourceId, XPath = "string(//tt:Source/tt:SimpleItem/@Value)" },
        new Attribute { Name = VcaEventAdditionalInfoFields.ObjectId, XPath = "//tt:Data/tt:SimpleItem[@Name='ObjectId']/@Value", IsRegExp = true, Statement = "(?<=\")[^\"]*" },
    },
};
var xPath = new XPathHelper(message);
var matched = xPath.Match(handler.Conditions);
Console.WriteLine($"Handler {handler.Name}: {(matched ? "matched" : "no match")}");
if (matched)
{
    var events = new DeviceEvents { VcaEvents = xPath.ExtractAttributes(handler.Attributes).ToList() };
    foreach (var field in events.VcaEvents)
        Console.WriteLine($"  {field.Key} = {field.Value}");
}
