using System.Text.Json;

namespace Common.Utilities
{
    public static class CloneExtensions
    {
        /// <summary>
        /// An independent copy made through a JSON round trip of the public properties.
        /// </summary>
        public static T DeepClone<T>(this T source)
        {
            return JsonSerializer.Deserialize<T>(JsonSerializer.Serialize(source));
        }
    }
}
