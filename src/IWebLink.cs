/*
 * Describes a web link that takes extra parameters through two Add methods and can return its URL
 * or WebLinkId, or open the page.
 */
using System;

namespace Ellemex.License
{
    public interface IWebLink : IDisposable
    {
        void AddAdditionalParameters(IWebLinkExtendedParameters_Flag eExtendedParametersFlag, string hsLimitations);

        void AddURLParameter(string hsParamName, string hsParamValue);

        string GetURL();

        WebLinkId GetLinkId();

        void OpenPage();
    }

    /// <summary>
    /// AllFields sets every bit below the top one, so it covers the five field flags but not
    /// AllowHTTPPost at 0x80000000; the uint base lets that bit fit.
    /// </summary>
    public enum IWebLinkExtendedParameters_Flag : uint
    {
        SendInstalledProducts = 0x00000001,
        SendRunningnumbers = 0x00000002,
        AddSerialPIToPIList = 0x00000004,
        AddSerialRNToRNList = 0x00000008,
        PreferAppdataAsAppInfo = 0x00000010,
        AllFields = 0x7fffffff,
        AllowHTTPPost = 0x80000000
    }

    /// <summary>
    /// These are counts, not bits: Preset|Combine equals 3, which is Replace, so choose one value
    /// instead of OR-ing them.
    /// </summary>
    public enum IWebLink_FlagChoiceMode : uint
    {
        ParameterMode_None = 0x00000000,
        ParameterMode_Preset = 0x00000001,
        ParameterMode_Combine = 0x00000002,
        ParameterMode_Replace = 0x00000003
    }
}
