/*
 * Declares an empty class with no members or behaviour.
 */
namespace Ellemex.License
{
    public class LimitationEvent
    {
    }
}
