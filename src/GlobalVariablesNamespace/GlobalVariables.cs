/*
 * Lets callers register callbacks on a private static event and raise it by property name, passing
 * the property's current value read through reflection; SetIfChanged updates a stored field and
 * reports whether it changed.
 */
using System;
using System.Reflection;

namespace GlobalVariablesNamespace
{
  public static class GlobalVariables
  {
    private static event PropertyChangedHandler? PropertyChanged;

    /// <summary>
    /// value is the incoming value and field is the stored field,
    /// overwritten through ref. Returns true only when the stored value changed.
    /// </summary>
    internal static Boolean SetIfChanged<T>(T value, ref T field)
    {
      // Two nulls count as unchanged, and a null value over a non-null field resets it to default.
      if (value == null && field == null) {
        return false;
      }
      else if (value == null && field != null) {
        field = default;
        return true;
      }
      else if (!value.Equals(field)) {
        field = value;
        return true;
      }
      return false;
    }

    internal static void SubscribeToPropertyChanged(Action<string, object?> callback)
    {
      // Each call adds another wrapper, so subscribing the same callback twice invokes it twice.
      PropertyChanged += delegate(string name, object? value)
      {
        callback(name, value);
      };
    }

    internal static void ForceNotifyPropertyChanged(String propertyName)
    {
      // Only public static properties are found; an unknown name raises nothing.
      var property = typeof(GlobalVariables).GetProperty(propertyName, BindingFlags.Public | BindingFlags.Static);
      if (property != null)
      {
        PropertyChanged?.Invoke(propertyName, property.GetValue(null));
      }
    }

    private delegate void PropertyChangedHandler(string propertyName, object? propertyValue);
  }
}
