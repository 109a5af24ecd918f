/*
 * Keeps custom fields whose label is not blank and whose Id lies within min to max inclusive,
 * lowering each kept Id by subtract.
 */
using System.Collections.Generic;
using Common.Utilities;
using System.Linq;

namespace Business.Data.Common
{
    public static class ExtensionsUtilities
    {
        public static List<Custom_field_master> FilterAndRemapIds(this IEnumerable<Custom_field_master> source, int min , int max ,int subtract=1 ) =>
           source
            .DeepClone()
            .Where(s => !string.IsNullOrWhiteSpace(s.label) && s.Id >=min && s.Id<=max)
            .Select(s =>
            {
                // With the default subtract of 1, Id 5 becomes 4.
                s.Id -= subtract;
                return s;
            })
            .ToList();
    }

}
