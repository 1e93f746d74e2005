/*
 * Bit values for IsApplicationStartable's flag; they combine, so Expired|Pirate is 5.
 */
namespace Ellemex.License
{
    public enum IsApplicationStartable_Flag
    {
        None = 0x0,
        Expired = 1,
        Disabled = 2,
        Pirate = 4,
    }
}
