/*
 * A digital input with a title, token and a state-support field.
 */
using System;

namespace VMSManagedDevices
{
    public class DigitalInput
    {
        public bool IsStateSupported;

        public String Title { get; set; }
        public String Token { get; set; }
    }
}
