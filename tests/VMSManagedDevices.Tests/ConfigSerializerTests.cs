/*
 * Exercises a serializer that keeps several named configuration entries in one JSON object.
 * Entries are written and replaced with SetElement and TrySetElement, read back with GetElement
 * and ContainsElement, and converted as a whole with Deserialize and Serialize. The readers give
 * null or false on absent keys and bad text, while the writers and strict reads throw.
 */
using System;
using System.Collections.Generic;
using System.Dynamic;
using Newtonsoft.Json;
using VMSManagedDevices.Serialization;
using VMSManagedDevices.Serialization.Data;
using Xunit;

namespace VMSManagedDevices.Tests
{
    public class ConfigSerializerTests
    {
        /// <summary>
        /// Maps only the Channel_Rtsp key to a concrete type, so Deserialize turns that entry into
        /// RtspConfiguration and any other key into an ExpandoObject.
        /// </summary>
        private static readonly ConfigSerializer Mapped = new ConfigSerializer(
            Serializer.Default.JsonSerializerSettings,
            new Dictionary<string, Type> { [DeviceModelFeature.ChannelRtsp] = typeof(RtspConfiguration) });

        [Fact]
        public void EntriesAreSetReadAndSerializedInOneObject()
        {
            var config = ConfigSerializer.Default;
            var json = config.SetElement(null, DeviceModelFeature.ChannelRtsp, new RtspConfiguration { Port = 8554, UseRtsps = true });
            json = config.SetElement(json, DeviceModelFeature.ChannelVideoFile, new VideoFileConfiguration { Path = "a.mp4" });
            // Setting an existing key replaces the whole entry rather than merging into it, which
            // is why UseRtsps reads back as null below.
            Assert.True(config.TrySetElement(ref json, DeviceModelFeature.ChannelRtsp, new RtspConfiguration { Port = 554 }));

            Assert.True(config.TryParse(json));
            Assert.True(config.ContainsElement(json, DeviceModelFeature.ChannelVideoFile));
            Assert.False(config.ContainsElement(json, DeviceModelFeature.ChannelEdge));
            Assert.Equal(554, config.GetElement<RtspConfiguration>(json, DeviceModelFeature.ChannelRtsp).Port);
            Assert.Null(config.GetElement<RtspConfiguration>(json, DeviceModelFeature.ChannelRtsp).UseRtsps);
            Assert.Equal("a.mp4", config.GetElement<VideoFileConfiguration>(json, DeviceModelFeature.ChannelVideoFile).Path);

            var entries = Mapped.Deserialize(json);
            Assert.Equal(554, Assert.IsType<RtspConfiguration>(entries[DeviceModelFeature.ChannelRtsp]).Port);
            Assert.Equal("a.mp4", ((IDictionary<string, object>)Assert.IsType<ExpandoObject>(entries[DeviceModelFeature.ChannelVideoFile]))["Path"]);
            // The exact text pins the key order and shows that null members such as UseRtsps are
            // left out of the output.
            Assert.Equal("{\"Channel_Rtsp\":{\"Port\":554},\"Channel_VideoFile\":{\"Path\":\"a.mp4\"}}", Mapped.Serialize(entries));
        }

        [Fact]
        public void ReadersGiveNothingForMissingKeysOrBadJson()
        {
            var config = ConfigSerializer.Default;

            Assert.Null(config.GetElement<RtspConfiguration>("{\"Other\":{}}", DeviceModelFeature.ChannelRtsp));
            Assert.Null(config.GetElement<RtspConfiguration>("{\"Channel_Rtsp\":", DeviceModelFeature.ChannelRtsp));
            Assert.Null(config.GetElement<RtspConfiguration>("{\"Channel_Rtsp\":42}", DeviceModelFeature.ChannelRtsp));
            Assert.False(config.TryParse("{\"Channel_Rtsp\":"));
            Assert.False(config.TryParse(" "));
            Assert.False(config.ContainsElement("", DeviceModelFeature.ChannelRtsp));
            // Unlike GetElement, ContainsElement throws on truncated JSON, while an empty string
            // just gives false.
            Assert.ThrowsAny<JsonException>(() => config.ContainsElement("{\"Channel_Rtsp\":", DeviceModelFeature.ChannelRtsp));

            var json = "[1]";
            // A JSON array is not an object of entries: the Try form returns false and leaves the
            // ref string as it was, while SetElement throws.
            Assert.False(config.TrySetElement(ref json, DeviceModelFeature.ChannelRtsp, new RtspConfiguration()));
            Assert.Equal("[1]", json);
            Assert.ThrowsAny<JsonException>(() => config.SetElement(json, DeviceModelFeature.ChannelRtsp, new RtspConfiguration()));
        }

        [Fact]
        public void DeserializeSkipsOrThrowsOnErrorsByIgnoreErrors()
        {
            // The Rtsp entry holds a string where RtspConfiguration needs a number, so only its
            // conversion fails; the Edge entry is unmapped and reads as an ExpandoObject.
            const string badEntry = "{\"Channel_Rtsp\":{\"Port\":\"many\"},\"Channel_Edge\":{\"Port\":1}}";

            var entries = Mapped.Deserialize(badEntry);
            // With errors ignored the failing entry is dropped and the good one kept, so one bad
            // entry does not lose the rest.
            Assert.Equal(new[] { DeviceModelFeature.ChannelEdge }, entries.Keys);
            Assert.ThrowsAny<JsonException>(() => Mapped.Deserialize(badEntry, ignoreErrors: false));

            // Truncated or null input gives an empty result when errors are ignored; in strict
            // mode truncated text throws JsonException and null throws ArgumentException.
            Assert.Empty(Mapped.Deserialize("{\"Channel_Rtsp\":"));
            Assert.Empty(Mapped.Deserialize(null));
            Assert.ThrowsAny<JsonException>(() => Mapped.Deserialize("{\"Channel_Rtsp\":", ignoreErrors: false));
            Assert.ThrowsAny<ArgumentException>(() => Mapped.Deserialize(null, ignoreErrors: false));
        }
    }
}
