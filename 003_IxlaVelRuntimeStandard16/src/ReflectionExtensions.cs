/*
 * Extension methods on Type that forward each call to the matching member of the TypeInfo from
 * GetTypeInfo. This lets code written against the Type reflection API use the TypeInfo API
 * instead.
 */
using System;
using System.Linq;
using System.Reflection;

namespace IxlaVel.Runtime.Standard16
{
  public static class ReflectionExtensions
  {
    /// <summary>
    /// C# binds a call to an instance method before an extension method, so these overloads are
    /// used only where Type itself lacks a matching member.
    /// </summary>
    public static PropertyInfo[] GetProperties(this Type type, BindingFlags bindingAttr)
    {
      return type.GetTypeInfo().GetProperties(bindingAttr);
    }

    public static PropertyInfo GetProperty(this Type type, string name)
    {
      return type.GetTypeInfo().GetProperty(name);
    }

    public static PropertyInfo GetProperty(this Type type, string name, BindingFlags bindingAttr)
    {
      return type.GetTypeInfo().GetProperty(name, bindingAttr);
    }

    public static MethodInfo GetMethod(this Type type, string name)
    {
      return type.GetTypeInfo().GetMethod(name);
    }

    public static MethodInfo GetMethod(this Type type, string name, Type[] types)
    {
      return type.GetTypeInfo().GetMethod(name, types);
    }

    public static Attribute[] GetCustomAttributes(this Type type, Type attributeType, bool inherit)
    {
      // The TypeInfo call returns an object array, so Cast plus ToArray builds a new Attribute
      // array from it.
      return type.GetTypeInfo().GetCustomAttributes(attributeType, inherit).Cast<Attribute>().ToArray();
    }
  }
}
