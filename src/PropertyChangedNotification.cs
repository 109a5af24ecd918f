/*
 * Provides a base for bindable objects that keep property values in a dictionary keyed by property
 * name instead of in backing fields. A property name can come from a lambda such as () => Name,
 * from the caller's member name, or be passed directly. All three paths end in the string-keyed
 * setter, which stores the value and then raises PropertyChanged. Reading a name that was never
 * set returns default(T) and records it. Through IDataErrorInfo, a property's current value is
 * checked against its data-annotation attributes, and the first failure message is returned.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;
using LocalResources;

namespace Business.Data
{
    public abstract class PropertyChangedNotification : INotifyPropertyChanged, IDataErrorInfo
    {
        /// <summary>
        /// Holds boxed values per property name. An entry appears on the first read or write, so a
        /// derived property's value lives here rather than in a field.
        /// </summary>
        private readonly Dictionary<string, object> _values = new Dictionary<string, object>();

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        protected void SetValue<T>(Expression<Func<T>> propertySelector, T value)
        {
            string propertyName = GetPropertyName(propertySelector);
            SetValue(propertyName, value);
        }
        protected void SetValue<T>(string propertyName, T value)
        {
            if (string.IsNullOrWhiteSpace(propertyName))
                throw new ArgumentException(General.Invalid_Parameter, propertyName);

            // The value is stored before notifying, so handlers that read the property see the new
            // value. No equality check is made, so assigning the same value still notifies.
            _values[propertyName] = value;
            NotifyPropertyChanged(propertyName);
        }

        protected void SetValue<T>(T value, [CallerMemberName] string propertyName = null)
        {
            SetValue(propertyName, value);
        }

        protected T GetValue<T>(Expression<Func<T>> propertySelector)
        {
            string propertyName = GetPropertyName(propertySelector);
            return GetValue<T>(propertyName);
        }

        protected T GetValue<T>([CallerMemberName] string propertyName = null)
        {
            if (string.IsNullOrWhiteSpace(propertyName))
                throw new ArgumentException(General.Invalid_Parameter, propertyName);

            object value = default(T);

            try
            {
                if (_values.TryGetValue(propertyName, out value) == false)
                {
                    // An unset name yields default(T), such as false for a bool or null for a
                    // long?. That default is cached so later reads are served from the dictionary.
                    value = default(T);
                    _values[propertyName] = value;
                }
            }
            catch { }

            return (T)value;
        }

        protected virtual string OnValidate(string propertyName)
        {
            if (string.IsNullOrWhiteSpace(propertyName))
                throw new ArgumentException(General.Invalid_Parameter, propertyName);

            string error = string.Empty;
            object currentValue = GetCurrentValue(propertyName);
            var results = new List<ValidationResult>();
            // Setting MemberName makes Validator check only that one property's attributes. For
            // example, a 16-character value against StringLength(15) fails, and that attribute's
            // message is returned.
            var context = new ValidationContext(this, null, null);
            context.MemberName = propertyName;
            if (!Validator.TryValidateProperty(currentValue, context, results))
            {
                error = results.First().ErrorMessage;
            }
            return error;
        }

        #endregion // INotifyPropertyChanged Members

        #region Debugging Aides

        /// <summary>
        /// Warns the developer if this object does not have
        /// a public property with the specified name. Calls to this
        /// method are omitted in a Release build.
        /// </summary>
        [Conditional("DEBUG")]
        [DebuggerStepThrough]
        public void VerifyPropertyName(string propertyName)
        {
            // Verify that the property name matches a real,
            // public, instance property on this object.
            if (TypeDescriptor.GetProperties(this)[propertyName] == null)
            {
                string msg = string.Format(General.Invalid_Property, propertyName);
                // Throw an exception if the property name is invalid.
                // This can only occur at debug time, so it prevents
                // a coding mistake from slipping through to the user.
                if (this.ThrowOnInvalidPropertyName)
                    throw new Exception(msg);
            }
        }

        /// <summary>
        /// Returns whether an exception is thrown when an invalid
        /// property name is passed to the VerifyPropertyName method.
        /// </summary>
        protected virtual bool ThrowOnInvalidPropertyName { get; private set; }

        #endregion // Debugging Aides

        #region " --- Helpers --- "
        protected void NotifyPropertyChanged(string propertyName)
        {
            // Copying the delegate first means an unsubscribe between the null check and the call
            // cannot leave a null delegate to invoke.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, ObjectHelpers.PropertyChangedArgsByName(propertyName));
        }

        protected void NotifyPropertyChanged<T>(Expression<Func<T>> propertySelector)
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                string propertyName = GetPropertyName(propertySelector);
                handler(this, ObjectHelpers.PropertyChangedArgsByName(propertyName));
            }
        }

        #region IDataErrorInfo Members

        /// <summary>
        /// Object-level errors are never reported here; errors come per property through the
        /// indexer below.
        /// </summary>
        string IDataErrorInfo.Error { get { return string.Empty; } }

        string IDataErrorInfo.this[string propertyName] { get { return OnValidate(propertyName); } }

        #region " --- helper method "
        string GetPropertyName(LambdaExpression expression)
        {
            var body = expression.Body as MemberExpression;
            // Only a member-access body is accepted: () => Name yields Name, () => Name.Length
            // yields Length, and a method call such as () => ToString() throws.
            if (body == null)
                throw new ArgumentException();

            return body.Member.Name;
        }

        object GetCurrentValue(string propertyName)
        {
            object currentValue;
            bool hasValue = _values.TryGetValue(propertyName, out currentValue);
            if (!hasValue)
            {
                // A name not yet in the store is read through TypeDescriptor, and a name with no
                // such property throws.
                var member = TypeDescriptor.GetProperties(GetType())[propertyName];
                if (member == null)
                    throw new ArgumentException(General.Invalid_Parameter, propertyName);

                currentValue = member.GetValue(this);
                // ContainsValue searches every entry, so the value is cached only if no entry
                // under any name already holds an equal value. For example, a long 5 already
                // stored under another key means nothing is added.
                if (_values != null && !_values.ContainsValue(currentValue))
                    _values[propertyName] = currentValue;
            }

            return currentValue;
        }

        #endregion // " --- helper method "
        #endregion // IDataErrorInfo Members

        #endregion // " --- Helpers --- "
    }

}
