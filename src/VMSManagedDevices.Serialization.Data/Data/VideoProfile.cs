/*
 * Names the codec profiles an encoder may report; Simple, the first member, is the default.
 */
using System.ComponentModel.DataAnnotations;

namespace VMSManagedDevices.Serialization.Data
{
    #region Simple types

    public enum VideoProfile
    {
        Simple,

        AdvancedSimple,

        Baseline,

        Main,

        Main10,

        Extended,

        High
    }

    #endregion
}
