using System.Collections.Generic;

namespace Common
{
    /// <summary>
    /// The product's numbered strings are kept hidden and are not part of this project, so every
    /// id is unknown here.
    /// </summary>
    public static class GlobalResource
    {
        public static string GetValue(int id)
        {
            throw new KeyNotFoundException("No resource string with id " + id + ".");
        }
    }
}
