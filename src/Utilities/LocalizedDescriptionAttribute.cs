using System;
using System.ComponentModel;
using System.Resources;

namespace Common.Utilities
{
    /// <summary>
    /// A description read from the resources of resourceType under resourceKey, in the current UI
    /// culture.
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class LocalizedDescriptionAttribute : DescriptionAttribute
    {
        private readonly ResourceManager _resourceManager;
        private readonly string _resourceKey;

        public LocalizedDescriptionAttribute(string resourceKey, Type resourceType)
        {
            _resourceManager = new ResourceManager(resourceType);
            _resourceKey = resourceKey;
        }

        public override string Description
        {
            get { return _resourceManager.GetString(_resourceKey); }
        }
    }
}
