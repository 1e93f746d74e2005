/*
 * Pairs an application id with its variant, as GetApplicationList returns them.
 */
namespace Ellemex.License
{
    public struct ApplicationListEntry
    {
        public EllemexApplicationId eApplicationId;

        public EllemexApplicationVariant eApplicationVariant;
    }
}
