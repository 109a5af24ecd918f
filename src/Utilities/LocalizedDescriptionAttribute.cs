using System;
using System.ComponentModel;
using System.Reflection;
using System.Resources;

namespace Common.Utilities
{
    /// <summary>
    /// A description read under resourceKey through the cached ResourceManager of resourceType, a
    /// generated resource class, in the current UI culture.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        private readonly ResourceManager _resourceManager;
        private readonly string _resourceKey;

        public LocalizedDescriptionAttribute(string resourceKey, Type resourceType)
        {
            _resourceManager = (ResourceManager)resourceType
                .GetProperty("ResourceManager", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
                .GetValue(null);
            _resourceKey = resourceKey;
        }

        public override string Description
        {
            get { return _resourceManager.GetString(_resourceKey); }
        }
    }
}
