using System.ComponentModel;

namespace Business.Data
{
    /// <summary>
    /// Builds the event arguments that PropertyChangedNotification raises for a property name.
    /// </summary>
    public static class ObjectHelpers
    {
        public static PropertyChangedEventArgs PropertyChangedArgsByName(string propertyName)
        {
            return new PropertyChangedEventArgs(propertyName);
        }
    }
}
