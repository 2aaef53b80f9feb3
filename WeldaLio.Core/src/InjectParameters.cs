/*
 * Copies navigation parameters onto a view model's public properties, matching names without
 * regard to case and converting each value to the property's type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace WeldaLio.Core
{
    class InjectParameters
    {
        internal static void TryInjectParameters(object viewModel, IDictionary<string, object> myParams)
        {
            var type = viewModel.GetType();
            // Keys that match no property are skipped silently; a value that Convert.ChangeType
            // cannot convert throws, and nothing here catches it.
            if (myParams == null) return;
            foreach (var param in myParams)
            {
                var property = GetPropertyCaseInsensitive(type, param.Key);
                if (property != null)
                {
                    property.SetValue(viewModel, Convert.ChangeType(param.Value, property.PropertyType));
                }
            }
        }

        static PropertyInfo GetPropertyCaseInsensitive(Type type, string propertyName)
        {
            var types = new List<Type>();

            types.Add(type);

            // GetProperty on an interface does not search the interfaces it extends, so those are
            // added to the search; for a class, inherited public properties are already found.
            if (type.IsInterface)
            {
                types.AddRange(type.GetInterfaces());
            }

            const BindingFlags flags = BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase;

            return types.Select(interfaceType => interfaceType.GetProperty(propertyName, flags))
              .FirstOrDefault(property => property != null);
        }
    }
}
