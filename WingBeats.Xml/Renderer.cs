/*
 * Writes node trees to an XmlWriter, either a single node or a sequence of nodes, optionally
 * resolving templates through a lookup from names to node factories. Each public entry point
 * builds an F# function object for its mode and feeds nodes to it. The single-node form starts
 * from an empty F# map as the lookup. renderTemplate builds a template renderer that refers to
 * itself, so it can recurse.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace WingBeats.Xml
{
	[Serializable]
	public partial class Renderer
	{
		internal static XmlWriterSettings settingsIndented;
		internal static XmlWriterSettings settingsNoIndent;

		public static void Render(Node node, XmlWriter writer)
		{
			FSharpFunc<IDictionary<string, FSharpFunc<Unit, Node>>, FSharpFunc<XmlWriter, FSharpFunc<Node, Unit>>> renderNode = new Renderer.RenderNodeFunc();
			// InvokeFast passes the empty map, writer and node in one call rather than applying
			// the curried function one argument at a time.
			FSharpFunc<FSharpMap<string, FSharpFunc<Unit, Node>>, XmlWriter>.InvokeFast<Node, Unit>(new Renderer.MapLookupRenderer(renderNode), MapModule.Empty<string, FSharpFunc<Unit, Node>>(), writer, node);
		}

		public static void Render<TNodes>(TNodes nodes, XmlWriter writer) where TNodes : IEnumerable<Node>
		{
			FSharpFunc<Node, Unit> renderNode = new Renderer.WriterNodeRenderer(writer);
			// Iterate applies the writer-bound function to each node in enumeration order.
			SeqModule.Iterate<Node>(renderNode, nodes);
		}

		/// <summary>Renders the given nodes to the target writer with the given template lookup.</summary>
		public static void Render<TNodes>(TNodes nodes, IDictionary<string, FSharpFunc<Unit, Node>> lookup, XmlWriter writer) where TNodes : IEnumerable<Node>
		{
			FSharpFunc<Node, Unit> renderNode = new Renderer.LookupNodeRenderer(lookup, writer);
			SeqModule.Iterate<Node>(renderNode, nodes);
		}

		/// <summary>Renders the given node to a string.</summary>
		/// <returns>The rendered string.</returns>
		public static string RenderToString(Node node)
		{
			// Delegates with an empty template lookup.
			return Renderer.RenderToString(node, MapModule.Empty<string, FSharpFunc<Unit, Node>>());
		}

		[CompilationArgumentCounts(new int[] { 1, 1, 1 })]
		internal static void renderTemplate(IDictionary<string, FSharpFunc<Unit, Node>> lookup, XmlWriter writer, Node node)
		{
			FSharpFunc<Node, string> templateName = new Renderer.TemplateNameFunc();
			Renderer.TemplateRenderer templateRenderer = new Renderer.TemplateRenderer(templateName, null);
			// Points the renderer at itself so that its invocations can recurse through the same
			// instance.
			templateRenderer.inner = templateRenderer;
			// Starts with a one-element list holding the node's template name, alongside the
			// lookup, writer and node.
			FSharpFunc<IDictionary<string, FSharpFunc<Unit, Node>>, FSharpList<string>>.InvokeFast<XmlWriter, Node, Unit>(templateRenderer.DirectInvoke<IDictionary<string, FSharpFunc<Unit, Node>>>(), lookup, FSharpList<string>.Cons(templateName.Invoke(node), FSharpList<string>.Empty), writer, node);
		}
	}
}
