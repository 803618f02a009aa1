/*
 * Exposes a controller method whose return type is an F# async of ActionResult as an MVC
 * asynchronous action. Attributes and selectors are read by reflection from the method, and
 * filters come from both the method and the controller descriptor. BeginExecute resolves one
 * argument per method parameter from the bound values, calls the method to get the async, and
 * starts it on the thread pool through the shared begin/end pair. EndExecute finishes that pair
 * with the IAsyncResult that BeginExecute returned. Parameter descriptors are built on first
 * request and then kept for the descriptor's life.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.Mvc;
using System.Web.Mvc.Async;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;
using ActionDescriptorSupport;

namespace WingBeats.Mvc
{
  /// <summary>
  /// Describes an action method that returns an F# async of ActionResult, so that an
  /// AsyncControllerActionInvoker runs it without blocking the request.
  /// </summary>
  public class FsAsyncActionDescriptor : AsyncActionDescriptor
  {
    /// <summary>
    /// The method invoked for the action; its attributes stand in for the descriptor's own.
    /// </summary>
    internal readonly MethodInfo entryMethod;
    readonly string actionName;
    readonly ControllerDescriptor controllerDescriptor;
    /// <summary>
    /// Built on the first GetParameters call and reused after that.
    /// </summary>
    readonly Lazy<ParameterDescriptor[]> parameters;

    /// <summary>
    /// Begins an async on the thread pool and ends it with its result, or with the exception
    /// raised inside it.
    /// </summary>
    static readonly Tuple<FSharpFunc<Tuple<FSharpAsync<ActionResult>, AsyncCallback, object>, IAsyncResult>, FSharpFunc<IAsyncResult, ActionResult>, FSharpFunc<IAsyncResult, Unit>> beginEnd =
      FSharpAsync.AsBeginEnd<FSharpAsync<ActionResult>, ActionResult>(FSharpFunc<FSharpAsync<ActionResult>, FSharpAsync<ActionResult>>.FromConverter(computation =>
        ExtraTopLevelOperators.DefaultAsyncBuilder.Bind(FSharpAsync.SwitchToThreadPool(), FSharpFunc<Unit, FSharpAsync<ActionResult>>.FromConverter(_ => computation))));

    public FsAsyncActionDescriptor(MethodInfo entryMethod, string actionName, ControllerDescriptor controllerDescriptor)
    {
      // A reference cell held by the parameter provider; it is filled only at the end of the
      // constructor, which is enough because the lazy list is not built until GetParameters runs.
      FSharpRef<FsAsyncActionDescriptor> @this = new FSharpRef<FsAsyncActionDescriptor>(null);
      this.entryMethod = entryMethod;
      this.actionName = actionName;
      this.controllerDescriptor = controllerDescriptor;
      this.parameters = LazyExtensions.Create(new AttributeCaches.ParameterDescriptorsProvider { @this = @this, descriptor = this });
      @this.contents = this;
    }

    public override string ActionName
    {
      get { return actionName; }
    }

    public override ControllerDescriptor ControllerDescriptor
    {
      get { return controllerDescriptor; }
    }

    public override ParameterDescriptor[] GetParameters()
    {
      return parameters.Value;
    }

    public override ICollection<ActionSelector> GetSelectors()
    {
      // Each selector attribute on the method, inherited ones included, becomes one
      // ActionSelector; FsAsyncControllerActionInvoker.FindAction keeps a method only when all of
      // them accept the request, so a method with none always passes.
      return SeqModule.ToArray(SeqModule.Map(new AttributeCaches.ActionSelectorFactory { @this = this }, entryMethod.GetCustomAttributes(typeof(ActionMethodSelectorAttribute), true).Cast<ActionMethodSelectorAttribute>()));
    }

    public override object[] GetCustomAttributes(bool inherit)
    {
      return entryMethod.GetCustomAttributes(inherit);
    }

    public override object[] GetCustomAttributes(Type attributeType, bool inherit)
    {
      return entryMethod.GetCustomAttributes(attributeType, inherit);
    }

    public override bool IsDefined(Type attributeType, bool inherit)
    {
      return entryMethod.IsDefined(attributeType, inherit);
    }

    /// <summary>
    /// The filter attributes of the controller and of the method, ordered by Order. A
    /// controller attribute is left out where the method carries one of the same type that
    /// does not allow multiples.
    /// </summary>
    public override FilterInfo GetFilters()
    {
      AttributeCaches.AllowMultipleFilter allowMultiple = new AttributeCaches.AllowMultipleFilter();
      // Kept as an array because the controller filter test below walks it once per controller
      // attribute.
      FilterAttribute[] methodFilters = entryMethod.GetCustomAttributes(typeof(FilterAttribute), true).Cast<FilterAttribute>().ToArray();
      // Type match is exact; a controller attribute is dropped only when the method has one of the
      // very same type that does not allow multiples. Example: controller First(2), Many(0),
      // HandleError(1) with method First(3), Many(1) keeps Many(0) and HandleError(1) and drops
      // First(2).
      IEnumerable<FilterAttribute> controllerFilters = controllerDescriptor.GetCustomAttributes(typeof(FilterAttribute), true).Cast<FilterAttribute>()
        .Where(filter => allowMultiple.Invoke(filter.GetType()) || !methodFilters.Any(methodFilter => methodFilter.GetType() == filter.GetType()));
      // Controller filters come first in the concatenation and SortBy is stable, so on equal Order
      // a controller filter stays ahead of a method filter; the example above sorts to Many(0),
      // HandleError(1), Many(1), First(3).
      IEnumerable<FilterAttribute> ordered = SeqModule.SortBy(new AttributeCaches.FilterOrderSelector(), controllerFilters.Concat(methodFilters));
      // Every filter gets Action scope with its own Order; FilterInfo then files each one under
      // the filter interfaces it implements.
      return new FilterInfo(ordered.Select(filter => new Filter(filter, FilterScope.Action, filter.Order)));
    }

    public override IAsyncResult BeginExecute(ControllerContext controllerContext, IDictionary<string, object> parameters, AsyncCallback callback, object state)
    {
      // One argument per method parameter, in declaration order, looked up in the bound values.
      object[] arguments = SeqModule.ToArray(SeqModule.Map(new AttributeCaches.ParameterValueResolver(entryMethod, parameters), entryMethod.GetParameters()));
      // The cast holds because FindAction only builds descriptors for methods with this return
      // type; calling the method builds the async, whose work starts only in the begin call below.
      FSharpAsync<ActionResult> computation = (FSharpAsync<ActionResult>) entryMethod.Invoke(controllerContext.Controller, arguments);
      // Starts the async on the thread pool; the callback and state go with it, so the returned
      // IAsyncResult carries the caller's state.
      return beginEnd.Item1.Invoke(Tuple.Create(computation, callback, state));
    }

    public override object EndExecute(IAsyncResult asyncResult)
    {
      // Waits for the async if needed and gives its ActionResult; an exception raised inside the
      // async is thrown here instead.
      return beginEnd.Item2.Invoke(asyncResult);
    }
  }
}
