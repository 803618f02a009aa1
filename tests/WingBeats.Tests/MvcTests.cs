/*
 * xUnit tests of the F# async action support: requests run end to end through a GreetingController
 * whose invoker is FsAsyncControllerActionInvoker, and FsAsyncActionDescriptor and
 * ActionDescriptorHelper.getParameterValue are also checked directly. Request builds a fresh
 * HttpContext and route data for each call, sets HttpContext.Current, runs the controller through
 * its begin/end pair and returns what was written to the response. The controllers here give the
 * tests actions, selectors, filters and parameters of known shapes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Async;
using System.Web.Routing;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using WingBeats.Mvc;
using Xunit;

/// <summary>
/// Writes a marker after the action's result has run, so its place in the output shows when the
/// filter ran.
/// </summary>
public class NoteAttribute : ActionFilterAttribute
{
    public override void OnResultExecuted(ResultExecutedContext filterContext)
    {
        filterContext.HttpContext.Response.Write("[noted]");
    }
}

public class GreetingController : AsyncController
{
    public GreetingController() { ActionInvoker = new FsAsyncControllerActionInvoker(); }

    /// <summary>
    /// result is called inside the continuation after a ten-millisecond sleep, so whatever it
    /// returns or throws happens inside the running async, not in the action method.
    /// </summary>
    static FSharpAsync<ActionResult> Later(Func<ActionResult> result)
    {
        var builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
        return builder.Bind(FSharpAsync.Sleep(10), FSharpFunc<Unit, FSharpAsync<ActionResult>>.FromConverter(_ => builder.Return(result())));
    }

    public FSharpAsync<ActionResult> Hello(string name, int count)
    {
        return Later(() => Content(name + ":" + count));
    }

    [Note]
    public FSharpAsync<ActionResult> Noted()
    {
        return Later(() => Content("body"));
    }

    /// <summary>
    /// Form has a POST overload and a GET overload; the test requests match only the GET one, as
    /// the selector test expects.
    /// </summary>
    [HttpPost]
    public FSharpAsync<ActionResult> Form(string text)
    {
        return Later(() => Content("posted"));
    }

    [HttpGet]
    public FSharpAsync<ActionResult> Form()
    {
        return Later(() => Content("form"));
    }

    /// <summary>
    /// POST only, so a test request leaves no async candidate and the base lookup finds nothing
    /// either, giving a 404.
    /// </summary>
    [HttpPost]
    public FSharpAsync<ActionResult> Save()
    {
        return Later(() => Content("saved"));
    }

    /// <summary>
    /// Returns a plain ActionResult, so FindAction finds no async match and falls back to the base
    /// lookup.
    /// </summary>
    public ActionResult Plain()
    {
        return Content("plain");
    }

    /// <summary>
    /// Two overloads with no selectors both match the name, so FindAction throws
    /// AmbiguousMatchException.
    /// </summary>
    public FSharpAsync<ActionResult> Twice() { return Later(() => Content("1")); }

    public FSharpAsync<ActionResult> Twice(int? n) { return Later(() => Content("2")); }

    /// <summary>
    /// The exception is raised inside the async, after the sleep, and reaches the caller at
    /// EndExecute.
    /// </summary>
    public FSharpAsync<ActionResult> Fail()
    {
        return Later(() => { throw new InvalidOperationException("failed inside"); });
    }
}

/// <summary>
/// No AttributeUsage of its own, so it does not allow multiples: the method's First replaces the
/// controller's.
/// </summary>
public class FirstAttribute : ActionFilterAttribute { }

/// <summary>
/// Allows multiples, so both the controller's and the method's Many stay.
/// </summary>
[AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = true)]
public class ManyAttribute : ActionFilterAttribute { }

/// <summary>
/// HandleError is an exception filter, so it is filed among ExceptionFilters and not among
/// ActionFilters.
/// </summary>
[First(Order = 2), Many(Order = 0), HandleError(Order = 1)]
public class FilteredController : AsyncController
{
    [First(Order = 3), Many(Order = 1)]
    public FSharpAsync<ActionResult> Index() { return null; }

    /// <summary>
    /// One parameter of each kind getParameterValue treats apart: a reference type, a non-nullable
    /// value type, a nullable value type and an optional one with a default of 7.
    /// </summary>
    public FSharpAsync<ActionResult> Values(string text, int count, int? maybe, int page = 7) { return null; }
}

public class MvcTests
{
    static string Request(string action, string query)
    {
        var output = new StringWriter();
        // The query string is passed as its own argument; the URL fixes only the path.
        var httpContext = new HttpContext(new HttpRequest("", "http://localhost/Greeting/" + action, query), new HttpResponse(output));
        HttpContext.Current = httpContext;
        var routeData = new RouteData();
        routeData.Values["controller"] = "Greeting";
        routeData.Values["action"] = action;
        IAsyncController controller = new GreetingController();
        // Runs the whole request and waits for it; an exception from the action is rethrown here.
        controller.EndExecute(controller.BeginExecute(new RequestContext(new HttpContextWrapper(httpContext), routeData), null, null));
        httpContext.Response.Flush();
        return output.ToString();
    }

    static FsAsyncActionDescriptor Descriptor(Type controller, string action)
    {
        // GetMethod by name alone throws on overloaded names, so this is used only with methods
        // that have a single overload.
        return new FsAsyncActionDescriptor(controller.GetMethod(action), action, new ReflectedControllerDescriptor(controller));
    }

    [Fact]
    public void An_async_action_answers_a_request_with_its_parameters_bound()
    {
        // Lower-case hello still finds Hello, since names match without regard to case; the query
        // values bind to the string and int parameters.
        Assert.Equal("Ann:3", Request("hello", "name=Ann&count=3"));
    }

    [Fact]
    public void Actions_are_chosen_by_name_and_selectors_with_ordinary_ones_kept()
    {
        Assert.Equal("form", Request("Form", ""));
        Assert.Equal("plain", Request("Plain", ""));
        // Save accepts only POST, so no action is found and the controller answers 404.
        Assert.Equal(404, Assert.Throws<HttpException>(() => Request("Save", "")).GetHttpCode());
        Assert.Throws<AmbiguousMatchException>(() => Request("Twice", ""));
    }

    [Fact]
    public void A_filter_attribute_on_an_async_action_runs()
    {
        // The filter attribute on the method takes part in the request: the result body comes
        // first, the filter's marker after it.
        Assert.Equal("body[noted]", Request("Noted", ""));
    }

    [Fact]
    public void An_exception_inside_the_async_reaches_the_caller_of_EndExecute()
    {
        Assert.Equal("failed inside", Assert.Throws<InvalidOperationException>(() => Request("Fail", "")).Message);
    }

    [Fact]
    public void BeginExecute_keeps_the_callers_state_and_calls_back_once()
    {
        var descriptor = Descriptor(typeof(GreetingController), "Hello");
        // Only the controller is set; the descriptor needs nothing else from the context to invoke
        // the method.
        var context = new ControllerContext { Controller = new GreetingController() };
        var state = new object();
        int calls = 0;
        var done = new ManualResetEvent(false);
        // The callback counts its calls and signals, since it may run on the thread pool after
        // EndExecute has returned.
        IAsyncResult result = descriptor.BeginExecute(context, new Dictionary<string, object> { { "name", "Bo" }, { "count", 2 } }, _ => { Interlocked.Increment(ref calls); done.Set(); }, state);
        Assert.Same(state, result.AsyncState);
        Assert.Equal("Bo:2", ((ContentResult)descriptor.EndExecute(result)).Content);
        // Waits at most five seconds for the callback, so a missing call shows as a count of 0
        // rather than a hang.
        done.WaitOne(5000);
        Assert.Equal(1, calls);
        // Parameter descriptors keep the method's declaration order.
        Assert.Equal(new[] { "name", "count" }, descriptor.GetParameters().Select(parameter => parameter.ParameterName));
    }

    [Fact]
    public void GetFilters_orders_by_Order_and_drops_overridden_controller_attributes()
    {
        var descriptor = Descriptor(typeof(FilteredController), "Index");
        // GetFilters is called through reflection on its base declaration; virtual dispatch still
        // reaches the descriptor's override.
        var filters = (FilterInfo)typeof(ActionDescriptor).GetMethod("GetFilters", Type.EmptyTypes).Invoke(descriptor, null);
        // Traced: controller First(2) is dropped because the method has a First that does not
        // allow multiples, both Many stay, and sorting by Order gives Many:0, Many:1, First:3;
        // HandleError(1) is filed only as an exception filter.
        Assert.Equal(new[] { "Many:0", "Many:1", "First:3" }, filters.ActionFilters.Cast<FilterAttribute>().Select(filter => filter.GetType().Name.Replace("Attribute", "") + ":" + filter.Order));
        Assert.IsType<HandleErrorAttribute>(Assert.Single(filters.ExceptionFilters));
    }

    [Fact]
    public void getParameterValue_gives_the_value_a_default_or_null_and_refuses_what_does_not_fit()
    {
        MethodInfo method = typeof(FilteredController).GetMethod("Values");
        Func<string, object, object> value = (name, given) => ActionDescriptorHelper.getParameterValue(method, new Dictionary<string, object> { { name, given } },
            method.GetParameters().Single(parameter => parameter.Name == name));
        // A value of the right type comes back as given; page given null falls to its default 7;
        // text and maybe take null because their types admit it.
        Assert.Equal(4, value("count", 4));
        Assert.Equal(7, value("page", null));
        Assert.Null(value("text", null));
        Assert.Null(value("maybe", null));
        // A missing key behaves as a null value: page still gets 7.
        Assert.Equal(7, ActionDescriptorHelper.getParameterValue(method, new Dictionary<string, object>(), method.GetParameters()[3]));

        // count is an int with no default, so a missing value throws; the message names the
        // parameter, its type and the method.
        var missing = Assert.Throws<ArgumentException>(() => ActionDescriptorHelper.getParameterValue(method, new Dictionary<string, object>(), method.GetParameters()[1]));
        Assert.Contains("'count'", missing.Message);
        Assert.Contains("System.Int32", missing.Message);
        Assert.Contains("Values", missing.Message);
        // A value of the wrong type is refused, not converted: the string four for int count
        // throws.
        Assert.Contains("'count'", Assert.Throws<ArgumentException>(() => value("count", "four")).Message);
        // Through a full request, a missing count raises the same error.
        Assert.Contains("'count'", Assert.Throws<ArgumentException>(() => Request("Hello", "name=Ann")).Message);
    }
}
