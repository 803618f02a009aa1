using System;
using System.Collections.Generic;
using System.Reflection;

namespace WingBeats.Mvc
{
  public static class ActionDescriptorHelper
  {
    /// <summary>
    /// The value for the parameter: the one under its name; where that is missing or null, the
    /// parameter's default if it is optional, else null where its type admits null.
    /// </summary>
    public static object getParameterValue(MethodInfo methodInfo, IDictionary<string, object> parameters, ParameterInfo parameterInfo)
    {
      object value;
      Type parameterType = parameterInfo.ParameterType;
      if (!parameters.TryGetValue(parameterInfo.Name, out value) || value == null) {
        if (parameterInfo.IsOptional) {
          return parameterInfo.DefaultValue;
        }
        if (!parameterType.IsValueType || Nullable.GetUnderlyingType(parameterType) != null) {
          return null;
        }
        throw new ArgumentException(string.Format("The parameters dictionary holds no value for parameter '{0}' of non-nullable type '{1}' for method '{2}'.", parameterInfo.Name, parameterType, methodInfo), "parameters");
      }
      if (!parameterType.IsInstanceOfType(value)) {
        throw new ArgumentException(string.Format("The parameters dictionary holds a value of type '{0}' for parameter '{1}' of type '{2}' for method '{3}'.", value.GetType(), parameterInfo.Name, parameterType, methodInfo), "parameters");
      }
      return value;
    }
  }
}
