/*
 * Verifies model filtering: a DeviceModelFilter is stored as JSON in a model's data under the
 * DeviceModelFilter key, and CheckDeviceModelFilter reads it and matches the device's model name
 * against its regular expression.
 */
using System.Collections.Generic;
using System.Text.RegularExpressions;
using VMSManagedDevices.Serialization;
using VMSManagedDevices.Serialization.Data;
using Xunit;

namespace VMSManagedDevices.Tests
{
    public class DeviceModelFeatureTests
    {
        private static Model ModelWithFilter(string entry) => new Model
        {
            DataDict = new Dictionary<string, string> { [DeviceModelFeature.DeviceModelFilter] = entry },
        };

        [Fact]
        public void ModelDataFilterAcceptsOnlyMatchingModels()
        {
            var model = ModelWithFilter(Serializer.Default.Serialize(new DeviceModelFilter { Model = "DOME-\\d+" }));

            // The pattern is searched, not anchored, so "DOME-\d+" accepts "XY DOME-2000 IR";
            // without options the match is case-sensitive and rejects lowercase "xy dome-2000".
            Assert.True(DeviceModelFeature.CheckDeviceModelFilter("XY DOME-2000 IR", model.DataDict));
            Assert.False(DeviceModelFeature.CheckDeviceModelFilter("XY BOX-2000", model.DataDict));
            Assert.False(DeviceModelFeature.CheckDeviceModelFilter("xy dome-2000", model.DataDict));
        }

        [Fact]
        public void MissingFilterAcceptsAndUnreadableFilterRejects()
        {
            // A model with no filter entry accepts any name, but an entry that fails to parse
            // rejects.
            Assert.True(DeviceModelFeature.CheckDeviceModelFilter("any", new Model { DataDict = new Dictionary<string, string>() }.DataDict));
            Assert.False(DeviceModelFeature.CheckDeviceModelFilter("any", ModelWithFilter("{\"Model\":").DataDict));
        }

        [Fact]
        public void FilterHonoursItsRegexOptions()
        {
            var filter = new DeviceModelFilter { Model = "^dome", RegexOptions = RegexOptions.IgnoreCase };

            // The overload taking the filter honours its RegexOptions: IgnoreCase lets "^dome"
            // match "DOME-2000", and the anchor rejects "XY DOME-2000".
            Assert.True(DeviceModelFeature.CheckDeviceModelFilter("DOME-2000", filter));
            Assert.False(DeviceModelFeature.CheckDeviceModelFilter("XY DOME-2000", filter));
        }
    }
}
