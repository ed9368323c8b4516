/*
 * Holds the configuration a device returns from GetConfigurationData: a configuration string plus
 * lists of inputs, outputs, rules, variables, counters and events, each null until assigned.
 */
using System.Collections.Generic;

namespace VMSManagedDevices
{
  public class ConfigurationData
  {
    public List<DigitalOutput> DigitalOutputs { get; set; }
    public string Configuration { get; set; }
    public List<AudioInput> AudioInputs { get; set; }
    public List<DigitalInput> DigitalInputs { get; set; }
    public List<VcaRuleDef> VcaRuleDefs { get; set; }
    public List<Variable> Variables { get; set; }
    public List<Counter> Counters { get; set; }
    public List<DeviceChannelEvent> Events { get; set; }
  }
}
