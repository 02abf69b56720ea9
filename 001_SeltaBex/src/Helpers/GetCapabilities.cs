/*
 * Extension method that returns true when a course power is contained in
 * UserCapabilities.download_alchemy_content; null capabilities, powers or course list give false.
 */
using Alchemy.RestApi.Interfaces;
using System.Linq;

namespace SeltaBex.Helpers {
    public static class GetCapabilities {
        public static bool HasCreatorRole(this ICapabilities capabilities) {
            if (capabilities?.powers?.courses == null)
            {
                return false;
            }
            return capabilities.powers.courses.Any(s => UserCapabilities.download_alchemy_content.Contains(s));
        }
    }
}
