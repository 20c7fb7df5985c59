/*
 * Declares an empty VersionType enum nested in cGlobalParas.
 */
namespace SoukeyResource
{
    public class cGlobalParas
    {
        public enum VersionType
        {
        }
    }
}
