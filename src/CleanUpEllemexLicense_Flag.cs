namespace Ellemex.License
{
    public enum CleanUpEllemexLicense_Flag : uint
    {
        /// <summary>
        /// These are bit flags, so several cleanup actions may be requested in one call.
        /// </summary>
        Invalidate_LockedLicense = 0x0001 /**< Invalidates the currently locked license. This must be done after a user has login or logged out of an OEM sitelicense */
        , Invalidate_Caches = 0x0002 /**< Invalidates the currently locked cache, so that the certificate parsing code and the limitation evaluation are to be executed again if some code asks for license information after a call to IInternalInstance#CleanUpEllemexLicense  */
        , FreeAllObjects = 0x0004
        , Unload_AdvrCntr = 0x0008
    }
}
