/*
 * A rule with Id, Title and RuleFlags; Flags starts at None, so Unsupported appears only when set.
 */
using System;

namespace VMSManagedDevices
{
    public class VcaRuleDef : IdTitle
    {
        [Flags]
        public enum RuleFlags
        {
            None = 0,
            Unsupported = 1
        };

        public VcaRuleDef()
        {
            Flags = RuleFlags.None;
        }

        public RuleFlags Flags { get; set; }
    }
}
