/*
 * Bit flags for XML handling; None is zero, RemoveNamespaces is 0x01.
 */
using System;

namespace VMSManagedDevices.Serialization.Data
{
    [Flags]
    public enum XmlOptions
    {
        None = 0,
        RemoveNamespaces = 0x01
    }
}
