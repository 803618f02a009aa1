/*
 * Answers, once per attribute type, whether that type allows multiple instances, and keeps the
 * answer in one shared dictionary for later calls.
 */
using System;
using System.Collections.Concurrent;
using System.Linq;
using ActionDescriptorSupport;

namespace WingBeats.Mvc
{
  /// <summary>Whether an attribute type allows multiples, kept per type.</summary>
  public sealed class AllowMultipleAttributesCache
  {
    readonly ConcurrentDictionary<Type, bool> allowsMultiple = new ConcurrentDictionary<Type, bool>();

    public static bool attrAllowsMultiple(Type attributeType)
    {
      // A type with no AttributeUsageAttribute found, inherited ones included, gives false; racing
      // first calls may each run the reflection, but they store the same answer.
      return AttributeCaches.AllowMultipleCache.allowsMultiple.GetOrAdd(attributeType, type =>
        type.GetCustomAttributes(typeof(AttributeUsageAttribute), true).Cast<AttributeUsageAttribute>().Any(usage => usage.AllowMultiple));
    }
  }
}
