/*
 * Holds one shared string constant for other code to reference.
 */
namespace Hag.Base.Abstractions.Constants
{
    public static class HagConstants
    {
        public const string ConfigSuffix = "HagInputConfig";
    }
}
