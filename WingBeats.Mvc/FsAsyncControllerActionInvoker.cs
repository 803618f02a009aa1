using System;
using System.Linq;
using System.Reflection;
using System.Web.Mvc;
using System.Web.Mvc.Async;
using Microsoft.FSharp.Control;

namespace WingBeats.Mvc
{
  /// <summary>
  /// Finds the action methods that return an F# async of ActionResult and hands them to MVC as
  /// FsAsyncActionDescriptors; other actions are found as MVC finds them. An AsyncController
  /// uses it by setting its ActionInvoker.
  /// </summary>
  public class FsAsyncControllerActionInvoker : AsyncControllerActionInvoker
  {
    /// <summary>
    /// MVC 3's BeginInvokeAction asks the controller descriptor for the action rather than
    /// calling FindAction, so the descriptor handed out sends that request to FindAction.
    /// </summary>
    protected override ControllerDescriptor GetControllerDescriptor(ControllerContext controllerContext)
    {
      return new FsAsyncControllerDescriptor(this, base.GetControllerDescriptor(controllerContext));
    }

    protected override ActionDescriptor FindAction(ControllerContext controllerContext, ControllerDescriptor controllerDescriptor, string actionName)
    {
      FsAsyncActionDescriptor[] found = controllerDescriptor.ControllerType.GetMethods(BindingFlags.Public | BindingFlags.Instance)
        .Where(method => string.Equals(method.Name, actionName, StringComparison.OrdinalIgnoreCase) && method.ReturnType == typeof(FSharpAsync<ActionResult>))
        .Select(method => new FsAsyncActionDescriptor(method, actionName, controllerDescriptor))
        .Where(descriptor => descriptor.GetSelectors().All(selector => selector(controllerContext)))
        .ToArray();
      switch (found.Length) {
        case 0:
          return base.FindAction(controllerContext, controllerDescriptor, actionName);
        case 1:
          return found[0];
        default:
          throw new AmbiguousMatchException(string.Format("The request for action '{0}' on controller type '{1}' matches {2} F# async action methods.", actionName, controllerDescriptor.ControllerType.Name, found.Length));
      }
    }

    /// <summary>The controller's own descriptor, with FindAction going through the invoker.</summary>
    sealed class FsAsyncControllerDescriptor : ControllerDescriptor
    {
      readonly FsAsyncControllerActionInvoker invoker;
      readonly ControllerDescriptor inner;

      internal FsAsyncControllerDescriptor(FsAsyncControllerActionInvoker invoker, ControllerDescriptor inner)
      {
        this.invoker = invoker;
        this.inner = inner;
      }

      public override Type ControllerType
      {
        get { return inner.ControllerType; }
      }

      public override ActionDescriptor FindAction(ControllerContext controllerContext, string actionName)
      {
        return invoker.FindAction(controllerContext, inner, actionName);
      }

      public override ActionDescriptor[] GetCanonicalActions()
      {
        return inner.GetCanonicalActions();
      }

      public override object[] GetCustomAttributes(bool inherit)
      {
        return inner.GetCustomAttributes(inherit);
      }

      public override object[] GetCustomAttributes(Type attributeType, bool inherit)
      {
        return inner.GetCustomAttributes(attributeType, inherit);
      }

      public override bool IsDefined(Type attributeType, bool inherit)
      {
        return inner.IsDefined(attributeType, inherit);
      }
    }
  }
}
