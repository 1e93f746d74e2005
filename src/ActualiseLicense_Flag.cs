/*
 * Three single-bit uint flags, distinct powers of two, that can be OR-combined.
 */
namespace Ellemex.License
{
    public enum ActualiseLicense_Flag : uint
    {
        ForceReload = 0x0001,
        InvalidateCache = 0x0002,
        ReloadSecretMemoryManager = 0x0004
    }
}
