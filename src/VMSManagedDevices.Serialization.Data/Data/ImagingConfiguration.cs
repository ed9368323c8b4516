/*
 * Describes a device's imaging settings in two shapes. The *Options classes report what a device
 * accepts, as arrays of allowed modes and Range<float> bounds for numeric settings.
 * ImagingConfiguration and its parts hold one chosen value per setting. The two trees follow the
 * same sections (backlight, exposure, focus, IR cut filter, white balance, wide dynamic range,
 * stabilization), so a value can be set against its matching capability entry. Numeric values are
 * nullable so a setting can be left unset.
 */
using System;

namespace VMSManagedDevices.Serialization.Data
{
    #region Complex types

    /// <summary>
    /// Each Range&lt;float&gt; bounds one numeric setting and each array lists the permitted
    /// choices; a null property carries no capability for that section.
    /// </summary>
    public class ImagingConfigurationOptions
    {
        #region Public Properties

        public BacklightCompensationOptions BacklightCompensation { get; set; }

        public Range<float> Brightness { get; set; }

        public Range<float> ColorSaturation { get; set; }

        public Range<float> Contrast { get; set; }

        public ExposureOptions Exposure { get; set; }

        public FocusOptions Focus { get; set; }

        /// <summary>
        /// Allowed filter modes; ImagingConfiguration.IrCutFilter holds at most one of them.
        /// </summary>
        public IrCutFilterMode[] IrCutFilterModes { get; set; }

        public Range<float> Sharpness { get; set; }

        public WideDynamicRangeOptions WideDynamicRange { get; set; }

        public WhiteBalanceOptions WhiteBalance { get; set; }

        public ImageStabilizationOptions ImageStabilization { get; set; }
        #endregion
    }

    public class BacklightCompensationOptions
    {
        #region Public Properties

        public BacklightCompensationMode[] Mode { get; set; }

        public Range<float> Level { get; set; }
        #endregion
    }

    /// <summary>
    /// Pairs ranges for the Min/Max exposure time, gain and iris limits with ranges for their fixed
    /// values, matching the fields of Exposure.
    /// </summary>
    public class ExposureOptions
    {
        #region Public Properties

        public ExposureMode[] Mode { get; set; }

        public ExposurePriority[] Priority { get; set; }

        public Range<float> MinExposureTime { get; set; }

        public Range<float> MaxExposureTime { get; set; }

        public Range<float> MinGain { get; set; }

        public Range<float> MaxGain { get; set; }

        public Range<float> MinIris { get; set; }

        public Range<float> MaxIris { get; set; }

        public Range<float> ExposureTime { get; set; }

        public Range<float> Gain { get; set; }

        public Range<float> Iris { get; set; }

        #endregion
    }

    public class FocusOptions
    {
        #region Public Properties

        public AutoFocusMode[] AutoFocusModes { get; set; }

        public Range<float> DefaultSpeed { get; set; }

        public Range<float> NearLimit { get; set; }

        public Range<float> FarLimit { get; set; }

        /// <summary>
        /// A single string, while FocusConfiguration.AFMode carries an array of strings.
        /// </summary>
        public string AFModes { get; set; }
        #endregion
    }

    public class WideDynamicRangeOptions
    {
        #region Public Properties

        public WideDynamicMode[] Mode { get; set; }

        public Range<float> Level { get; set; }
        #endregion
    }

    public class WhiteBalanceOptions
    {
        #region Public Properties

        public WhiteBalanceMode[] Mode { get; set; }

        public Range<float> YrGain { get; set; }

        public Range<float> YbGain { get; set; }
        #endregion
    }

    public class ImageStabilizationOptions
    {
        #region Public Properties

        public ImageStabilizationMode[] Mode { get; set; }

        public Range<float> Level { get; set; }
        #endregion
    }

    #endregion

    #region Simple types

    /// <summary>
    /// Holds one value per imaging setting. A null number or null nested object leaves that setting
    /// unset. The nested Mode properties are non-nullable enums, so they fall to their first member
    /// when never assigned, e.g. ExposureMode.AUTO or WideDynamicMode.OFF.
    /// </summary>
    public class ImagingConfiguration
    {
        #region Public Properties

        public BacklightCompensation BacklightCompensation { get; set; }

        public float? Brightness { get; set; }

        public float? ColorSaturation { get; set; }

        public float? Contrast { get; set; }

        public Exposure Exposure { get; set; }

        public FocusConfiguration Focus { get; set; }

        public ImageStabilization ImageStabilization { get; set; }

        /// <summary>
        /// Nullable, unlike the nested Mode fields, so no filter mode is carried until one is
        /// assigned.
        /// </summary>
        public IrCutFilterMode? IrCutFilter { get; set; }

        public float? Sharpness { get; set; }

        public WhiteBalance WhiteBalance { get; set; }

        public WideDynamicRange WideDynamicRange { get; set; }
        #endregion
    }

    public class BacklightCompensation
    {
        #region Public Properties

        public float? Level { get; set; }

        /// <summary>
        /// Not nullable, so a new instance starts at ON, the enum's first member.
        /// </summary>
        public BacklightCompensationMode Mode { get; set; }
        #endregion
    }

    public class Exposure
    {
        #region Public Properties

        public float? ExposureTime { get; set; }

        public float? Gain { get; set; }

        public float? Iris { get; set; }

        public float? MaxExposureTime { get; set; }

        public float? MaxGain { get; set; }

        public float? MaxIris { get; set; }

        public float? MinExposureTime { get; set; }

        public float? MinGain { get; set; }

        public float? MinIris { get; set; }

        /// <summary>
        /// Starts at AUTO when never assigned, while the nullable Priority stays null instead.
        /// </summary>
        public ExposureMode Mode { get; set; }

        public ExposurePriority? Priority { get; set; }

        /// <summary>
        /// Null unless a window is given; its edges are individually nullable.
        /// </summary>
        public Rectangle Window { get; set; }
        #endregion
    }

    public class FocusConfiguration
    {
        #region Public Properties

        public string[] AFMode { get; set; }

        /// <summary>
        /// Starts at AUTO, the first member, when never assigned.
        /// </summary>
        public AutoFocusMode AutoFocusMode { get; set; }

        public float? DefaultSpeed { get; set; }

        public float? FarLimit { get; set; }

        public float? NearLimit { get; set; }
        #endregion
    }

    public class WhiteBalance
    {
        #region Public Properties

        public float? CbGain { get; set; }

        public float? CrGain { get; set; }

        /// <summary>
        /// Starts at AUTO when never assigned.
        /// </summary>
        public WhiteBalanceMode Mode { get; set; }
        #endregion
    }

    /// <summary>
    /// Each edge is nullable, so a window can carry only some of its bounds.
    /// </summary>
    public class Rectangle
    {
        #region Public Properties

        public float? Bottom { get; set; }

        public float? Left { get; set; }

        public float? Right { get; set; }

        public float? Top { get; set; }
        #endregion
    }

    public class WideDynamicRange
    {
        #region Public Properties

        public float? Level { get; set; }

        /// <summary>
        /// Starts at OFF, the first member, when never assigned.
        /// </summary>
        public WideDynamicMode Mode { get; set; }
        #endregion
    }

    public class ImageStabilization
    {
        #region Public Properties

        public float? Level { get; set; }

        /// <summary>
        /// Starts at OFF, the first member, when never assigned.
        /// </summary>
        public ImageStabilizationMode Mode { get; set; }
        #endregion
    }

    #endregion
}
