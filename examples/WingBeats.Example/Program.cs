/*
 * Example program that prints an XHTML page built from nodes, then runs one request through
 * GreetingController and prints the response or the error message. Tag and Attrs build XHTML
 * elements with unqualified attributes, Page fills a menu placeholder from a dictionary of
 * templates, and Greet returns an F# async that waits briefly before answering with a page. Main
 * exits with 0 on success and 1 when the request throws.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Async;
using System.Web.Routing;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Control;
using Microsoft.FSharp.Core;
using WingBeats.Mvc;
using WingBeats.Xhtml.D;
using WingBeats.Xml;

/// <summary>Builds an XHTML page from nodes, then answers one request through an F# async action.</summary>
static class Program
{
    /// <summary>
    /// Empty prefix, so elements are written in the XHTML default namespace without a prefix.
    /// </summary>
    static readonly XNS xhtml = new XNS("", uri.XhtmlNS.ToString());
    /// <summary>
    /// Empty prefix and URI: attributes are written with no namespace.
    /// </summary>
    static readonly XNS none = new XNS("", "");

    internal static Node Tag(string name, FSharpList<Tuple<XName, string>> attributes, params Node[] children)
    {
        return Node.NewTagPairNode(new XName(name, xhtml), attributes, children);
    }

    /// <summary>
    /// Alternating names, which must be strings, and values; values are written by ToString, which
    /// gives markup text for the value types, e.g. formMethod.Post gives post.
    /// </summary>
    internal static FSharpList<Tuple<XName, string>> Attrs(params object[] namesAndValues)
    {
        var attributes = new List<Tuple<XName, string>>();
        // Steps by two, so the count must be even; an odd count makes namesAndValues[i + 1] read
        // past the end and throw.
        for (int i = 0; i < namesAndValues.Length; i += 2)
            attributes.Add(Tuple.Create(new XName((string)namesAndValues[i], none), namesAndValues[i + 1].ToString()));
        return ListModule.OfSeq(attributes);
    }

    internal static string Page(string title, Node content)
    {
        // The menu template yields a list holding two item placeholders, so the item appears
        // twice; each template runs afresh for each placeholder, and its ampersand is escaped as
        // &amp;.
        var templates = new Dictionary<string, FSharpFunc<Unit, Node>> {
            { "menu", FSharpFunc<Unit, Node>.FromConverter(_ => Tag("ul", Attrs(), Node.NewPlaceholder("item"), Node.NewPlaceholder("item"))) },
            { "item", FSharpFunc<Unit, Node>.FromConverter(_ => Tag("li", Attrs(), Node.NewText("Fish & Chips"))) },
        };
        // The doctype is rendered on its own, and its text is placed before the html element's.
        var doctype = Node.NewDocType(new docType("html", "-//W3C//DTD XHTML 1.0 Strict//EN", "http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd", null));
        // Attribute values come from the markup value types; languagecode.English gives en and
        // textdir.Ltr gives ltr.
        var html = Tag("html", Attrs("lang", languagecode.English, "dir", textdir.Ltr),
            Tag("head", Attrs(), Tag("title", Attrs(), Node.NewText(title))),
            Tag("body", Attrs(),
                Node.NewPlaceholder("menu"),
                content,
                Tag("form", Attrs("method", formMethod.Post, "enctype", encType.Encoded),
                    Node.NewSelfClosingNode(new XName("input", xhtml), Attrs("type", inputType.Text, "name", "name"))),
                Tag("table", Attrs("frame", tFrame.Box, "rules", tRules.All), Tag("tr", Attrs(), Tag("td", Attrs(), Node.NewLiteralText("<em>literal</em>"))))));
        // Only the html tree holds a placeholder, so only its rendering takes the templates.
        return Renderer.RenderToString(doctype) + Renderer.RenderToString(html, templates);
    }

    static int Main(string[] args)
    {
        // The title is text, so the writer escapes it as 1 &lt; 2.
        Console.WriteLine(Page("1 < 2", Tag("p", Attrs(), Node.NewText("Built from nodes."))));

        var output = new StringWriter();
        // The query comes from the first argument, e.g. name=Ann&count=2; with none, the int count
        // has no value and no default, so the request throws and Main returns 1.
        var httpContext = new HttpContext(new HttpRequest("", "http://localhost/Greeting/Greet", args.Length > 0 ? args[0] : ""), new HttpResponse(output));
        HttpContext.Current = httpContext;
        var routeData = new RouteData();
        routeData.Values["controller"] = "Greeting";
        routeData.Values["action"] = "Greet";
        IAsyncController controller = new GreetingController();
        try {
            // EndExecute waits for the action to finish and rethrows any exception from it, which
            // the catch below reports.
            controller.EndExecute(controller.BeginExecute(new RequestContext(new HttpContextWrapper(httpContext), routeData), null, null));
            // Flushing pushes the buffered response into the string writer before it is printed.
            httpContext.Response.Flush();
            Console.WriteLine(output);
            return 0;
        } catch (Exception error) {
            Console.WriteLine(error.Message);
            return 1;
        }
    }
}

public class GreetingController : AsyncController
{
    /// <summary>
    /// Setting this invoker makes methods returning an F# async of ActionResult run as
    /// FsAsyncActionDescriptors.
    /// </summary>
    public GreetingController() { ActionInvoker = new FsAsyncControllerActionInvoker(); }

    public FSharpAsync<ActionResult> Greet(string name, int count)
    {
        // The list items are built at once, before the async exists; a negative count makes
        // Enumerable.Range throw from the call itself, and zero gives an empty list.
        Node[] greetings = Enumerable.Range(1, count).Select(i => Program.Tag("li", Program.Attrs(), Node.NewText("Hello, " + name + "!"))).ToArray();
        var builder = ExtraTopLevelOperators.DefaultAsyncBuilder;
        // The async sleeps ten milliseconds and only then builds the content result, so that part
        // runs when the async is started, not when Greet returns.
        return builder.Bind(FSharpAsync.Sleep(10), FSharpFunc<Unit, FSharpAsync<ActionResult>>.FromConverter(_ =>
            builder.Return<ActionResult>(Content(Program.Page("Hello", Program.Tag("ol", Program.Attrs(), greetings))))));
    }
}
