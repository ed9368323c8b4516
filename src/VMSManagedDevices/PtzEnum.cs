using System;

namespace VMSManagedDevices
{
    /// <summary>
    /// Members up to Autopan are numbered from 0. PanTilt is placed at 0x100, well away from that
    /// sequence.
    /// </summary>
    public enum PTZControlProperty
    {
        Pan,
        Tilt,
        Roll,
        Zoom,
        Exposure,
        Iris,
        Focus,
        Autopan,
        PanTilt = 0x100
    }

    /// <summary>
    /// The axis bits run from bit 0 to bit 6. The feature bits start at bit 16, which equals
    /// 0x10000.
    /// </summary>
    [Flags]
    public enum PtzCapabilityFlag
    {
        None = 0,
        Pan = 1 << 0,
        Tilt = 1 << 1,
        Roll = 1 << 2,
        Zoom = 1 << 3,
        Exposure = 1 << 4,
        Iris = 1 << 5,
        Focus = 1 << 6,
        /// <summary>
        /// Camera can reset its position to it's HOME position or preset 0-th. It uses VmsPresetManager::activatePreset.
        /// </summary>
        Reset = 1 << 0x10,
        /// <summary>
        /// Camera supports preset functions: preset list as part of config, save preset state, see also VmsPresetManager
        /// </summary>
        Preset = 1 << 0x11,
        /// <summary>
        /// Preset save button is active.
        /// </summary>
        SavePreset = 1 << 0x12,
        /// <summary>
        /// Bit 19 reports the combined pan-tilt capability.
        /// </summary>
        PanTilt = 1 << 0x13,
        /// <summary>
        /// saveToActivePreset is allowed, it will not overwrite presetName and presetToken.
        /// </summary>
        SaveToActivePresetOnly = 1 << 0x14,
        /// <summary>
        /// Camera supports digital PTZ that means read pan, tilt and zoom values in absolute mode, setting PTSZ coords is also allowed. It uses VmsPTZManager::ptzSetPanTiltZoomPos
        /// </summary>
        Digital = 1 << 0x15,
        /// <summary>
        /// Point can be choosed on cameras picture and camera pans and tils in that direction.It uses VmsPtzManager::ptzPanTiltTo.
        /// </summary>
        PanTiltToPoint = 1 << 0x16,
        /// <summary>
        /// Sets autopan coefficient. Usually it equals to value 1.0.
        /// </summary>
        AutoPan = 1 << 0x17,
        /// <summary>
        /// float values instead of integer for absolute manual mode.
        /// 0...1 gives relative coordinates 0...1, not pixels
        /// It uses VmsPTZManager::ptzSetPanTiltZoomPos.
        /// </summary>
        DoubleValues = 1 << 0x18,
        /// <summary>
        /// Preset list is dynamic, so it should be updated constantly.
        /// </summary>
        DynamicPresetList = 1 << 0x19
    };

    /// <summary>
    /// StartContinuous and StopContinuous are meant to be used as a pair.
    /// </summary>
    public enum PtzPropertySetMode
    {
        Manual,
        Auto,
        Absolute,
        Relative,
        StartContinuous,
        StopContinuous
    };

    /// <summary>
    /// Not a Flags enum, so the values are not combined.
    /// </summary>
    public enum PtzPresetSaveFlags
    {
        None = 0,
        RenameOnly = 1,
        Delete = 2
    };

    /// <summary>
    /// Bits can be combined. PanTilt is 1 and PanTiltZoomIn is 2.
    /// </summary>
    [Flags]
    public enum PtzViewPointCapabilityFlag
    {
        None = 0,
        PanTilt = 1 << 0,
        PanTiltZoomIn = 1 << 1
    }
}
