/*
 * Gives an async action descriptor a shared attribute cache and small function objects that plug
 * into MVC reflection. ParameterDescriptorsProvider reads the descriptor's entryMethod parameters
 * and maps each one through ParameterDescriptorMapper into a ReflectedParameterDescriptor.
 * ParameterValueResolver passes each parameter, with a fixed method and value dictionary, to
 * ActionDescriptorHelper.getParameterValue. ActionSelectorFactory wraps each selector attribute in
 * a MethodSelectorInvoker, whose Invoke becomes the ActionSelector delegate. FilterOrderSelector
 * and AllowMultipleFilter supply a filter's Order and the allows-multiple test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Reflection;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using System.Collections;

namespace ActionDescriptorSupport
{
  internal static class AttributeCaches
  {
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly WingBeats.Mvc.AllowMultipleAttributesCache AllowMultipleCache;

    /// <summary>
    /// Runs once, before the first access to AttributeCaches, so every caller shares one cache
    /// instance.
    /// </summary>
    static AttributeCaches()
    {
      AllowMultipleCache = new WingBeats.Mvc.AllowMultipleAttributesCache();
    }

    [Serializable]
    internal class ParameterDescriptorMapper : FSharpFunc<System.Reflection.ParameterInfo, System.Web.Mvc.ParameterDescriptor>
    {
      /// <summary>
      /// The descriptor is reached through a reference cell, and CheckThis guards against reading
      /// its contents before they are set.
      /// </summary>
      public FSharpRef<WingBeats.Mvc.FsAsyncActionDescriptor> @this;

      public override System.Web.Mvc.ParameterDescriptor Invoke(System.Reflection.ParameterInfo pi)
      {
        return new System.Web.Mvc.ReflectedParameterDescriptor(pi, LanguagePrimitives.IntrinsicFunctions.CheckThis<WingBeats.Mvc.FsAsyncActionDescriptor>(this.@this.contents));
      }
    }

    [Serializable]
    internal class ParameterDescriptorsProvider : FSharpFunc<Unit, System.Web.Mvc.ParameterDescriptor[]>
    {
      public FSharpRef<WingBeats.Mvc.FsAsyncActionDescriptor> @this;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public WingBeats.Mvc.FsAsyncActionDescriptor descriptor;

      public override System.Web.Mvc.ParameterDescriptor[] Invoke(Unit unitVar)
      {
        // Produces one descriptor per parameter in declaration order, so a parameterless method
        // yields an empty array; the mapper gets the same reference cell, not a copy.
        return SeqModule.ToArray<System.Web.Mvc.ParameterDescriptor>(SeqModule.Map<System.Reflection.ParameterInfo, System.Web.Mvc.ParameterDescriptor>(new AttributeCaches.ParameterDescriptorMapper { @this = this.@this }, this.descriptor.entryMethod.GetParameters()));
      }
    }

    internal class ParameterValueResolver : FSharpFunc<ParameterInfo, object>
    {
      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public MethodInfo Method;

      [DebuggerBrowsable(DebuggerBrowsableState.Never)]
      public IDictionary<string, object> parameters;

      internal ParameterValueResolver(MethodInfo mi, IDictionary<string, object> parameters)
      {
        this.Method = mi;
        this.parameters = parameters;
      }

      public override object Invoke(ParameterInfo pi)
      {
        return WingBeats.Mvc.ActionDescriptorHelper.getParameterValue(this.Method, this.parameters, pi);
      }
    }

    [Serializable]
    internal class FilterOrderSelector : FSharpFunc<System.Web.Mvc.FilterAttribute, System.Int32>
    {
      internal FilterOrderSelector()
      {
      }

      public override int Invoke(System.Web.Mvc.FilterAttribute attr)
      {
        return attr.Order;
      }
    }

    [Serializable]
    internal class ActionSelectorFactory : FSharpFunc<System.Web.Mvc.ActionMethodSelectorAttribute, System.Web.Mvc.ActionSelector>
    {
      public WingBeats.Mvc.FsAsyncActionDescriptor @this;

      public override System.Web.Mvc.ActionSelector Invoke(System.Web.Mvc.ActionMethodSelectorAttribute attr)
      {
        // The delegate is bound to a new invoker's Invoke, so each selector keeps its own
        // attribute together with the descriptor.
        return new System.Web.Mvc.ActionSelector(new AttributeCaches.MethodSelectorInvoker { @this = this.@this, attr = attr }.Invoke);
      }
    }

    [CompilationMapping(SourceConstructFlags.Closure)]
    [Serializable]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    internal sealed class AllowMultipleFilter
    {
      [SpecialName]
      internal bool Invoke(System.Type arg)
      {
        return WingBeats.Mvc.AllowMultipleAttributesCache.attrAllowsMultiple(arg);
      }

      public AllowMultipleFilter()
      {
      }
    }

    [CompilationMapping(SourceConstructFlags.Closure)]
    [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [SpecialName]
    internal sealed class MethodSelectorInvoker
    {
      public WingBeats.Mvc.FsAsyncActionDescriptor @this;

      public System.Web.Mvc.ActionMethodSelectorAttribute attr;

      internal bool Invoke(System.Web.Mvc.ControllerContext controllerContext)
      {
        // Each selector attribute decides for itself whether this request may use the descriptor's
        // entryMethod.
        return this.attr.IsValidForRequest(controllerContext, this.@this.entryMethod);
      }
    }
  }
}
