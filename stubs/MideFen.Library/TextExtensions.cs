// Stand-in for the maker's shared text helper, which no package registry serves.
namespace MideFen.Library
{
    public static class TextExtensions
    {
        /// <summary>
        /// A null is displayed empty, so it gives ""; any other text comes back trimmed.
        /// </summary>
        public static string TrimAndNullDisplayEmtry(this string value)
        {
            return value == null ? "" : value.Trim();
        }
    }
}
