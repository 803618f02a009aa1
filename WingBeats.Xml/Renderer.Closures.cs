/*
 * Writes a Node tree to an XmlWriter: document types, element pairs, self-closing elements,
 * escaped text, raw text, and placeholders filled from a lookup of named templates. RenderToString
 * and LookupNodeRenderer hand nodes to RenderNodeFunc, which dispatches on the node's case and
 * recurses into the children of element pairs. Placeholders go to renderTemplate, while
 * TemplateRenderer is a recursive renderer that carries the path of template names being expanded
 * and throws when a template would include itself. Both writer settings are built once in the
 * static constructor.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Microsoft.FSharp.Core;
using Microsoft.FSharp.Collections;

namespace WingBeats.Xml
{
	public partial class Renderer
	{
		static Renderer()
		{
			// Auto conformance lets the writer take a lone text node, a doctype followed by an
			// element, or several top-level nodes.
			settingsIndented = new XmlWriterSettings { OmitXmlDeclaration = true, ConformanceLevel = ConformanceLevel.Auto, Indent = true };
			// Used by RenderToString, so its output gets no added line breaks or indentation.
			settingsNoIndent = new XmlWriterSettings { OmitXmlDeclaration = true, ConformanceLevel = ConformanceLevel.Auto, Indent = false };
		}

		/// <summary>Renders the given node to a string, filling its placeholders from the lookup.</summary>
		/// <returns>The rendered string.</returns>
		public static string RenderToString(Node node, IDictionary<string, FSharpFunc<Unit, Node>> lookup)
		{
			StringBuilder sb = new StringBuilder();
			// The writer is disposed before the builder is read, so everything it buffered has
			// reached the string.
			using (XmlWriter writer = XmlWriter.Create(sb, settingsNoIndent)) {
				// The lookup is only consulted when the tree holds placeholders; other nodes
				// render without it.
				new Renderer.RenderNodeFunc().Invoke(lookup, writer, node);
			}
			return sb.ToString();
		}

		/// <summary>renderNode lookup writer node: writes one node, its children included.</summary>
		[Serializable]
		internal sealed class RenderNodeFunc : OptimizedClosures.FSharpFunc<IDictionary<string, FSharpFunc<Unit, Node>>, XmlWriter, Node, Unit>
		{
			/// <summary>
			/// A node of a case not listed below writes nothing; children of a tag pair are
			/// rendered in list order through this same method.
			/// </summary>
			public override Unit Invoke(IDictionary<string, FSharpFunc<Unit, Node>> lookup, XmlWriter writer, Node node)
			{
				switch (node.Tag) {
					case Node.__tag_DocType:
						docType declaration = ((Node.DocType)node).item;
						writer.WriteDocType(declaration.name, declaration.pubid, declaration.sysid, declaration.subset);
						break;
					case Node.__tag_TagPairNode:
						Node.TagPairNode tagPairNode = (Node.TagPairNode)node;
						writeStartTag(writer, tagPairNode.item1, tagPairNode.item2);
						foreach (Node child in tagPairNode.item3) {
							Invoke(lookup, writer, child);
						}
						// WriteFullEndElement always writes a separate end tag, so an empty pair
						// renders as <p></p>, not <p />.
						writer.WriteFullEndElement();
						break;
					case Node.__tag_SelfClosingNode:
						Node.SelfClosingNode selfClosingNode = (Node.SelfClosingNode)node;
						writeStartTag(writer, selfClosingNode.item1, selfClosingNode.item2);
						// With no content written, WriteEndElement closes the element in the short
						// form, as in <input ... />.
						writer.WriteEndElement();
						break;
					case Node.__tag_Text:
						// WriteString escapes markup characters: "1 < 2" comes out as 1 &lt; 2.
						writer.WriteString(((Node.Text)node).item);
						break;
					case Node.__tag_LiteralText:
						// WriteRaw writes the text unchanged, so "<em>literal</em>" stays an
						// element in the output.
						writer.WriteRaw(((Node.LiteralText)node).item);
						break;
					case Node.__tag_Placeholder:
						renderTemplate(lookup, writer, node);
						break;
				}
				// Unit's value is null in the F# runtime.
				return null;
			}

			/// <summary>
			/// Names carry their own prefix and namespace URI; attributes are written in list
			/// order, each with its own namespace.
			/// </summary>
			internal static void writeStartTag(XmlWriter writer, XName name, FSharpList<Tuple<XName, string>> attributes)
			{
				writer.WriteStartElement(name.NS.Prefix, name.Name, name.NS.Uri);
				foreach (Tuple<XName, string> attribute in attributes) {
					writer.WriteAttributeString(attribute.Item1.NS.Prefix, attribute.Item1.Name, attribute.Item1.NS.Uri, attribute.Item2);
				}
			}
		}

		/// <summary>Render's adapter that takes an F# map as the lookup.</summary>
		[Serializable]
		internal sealed class MapLookupRenderer : OptimizedClosures.FSharpFunc<FSharpMap<string, FSharpFunc<Unit, Node>>, XmlWriter, Node, Unit>
		{
			public FSharpFunc<IDictionary<string, FSharpFunc<Unit, Node>>, FSharpFunc<XmlWriter, FSharpFunc<Node, Unit>>> renderNode;

			internal MapLookupRenderer(FSharpFunc<IDictionary<string, FSharpFunc<Unit, Node>>, FSharpFunc<XmlWriter, FSharpFunc<Node, Unit>>> renderNode)
			{
				this.renderNode = renderNode;
			}

			public override Unit Invoke(FSharpMap<string, FSharpFunc<Unit, Node>> lookup, XmlWriter writer, Node node)
			{
				// The F# map is passed where the dictionary lookup is expected, since the map
				// implements IDictionary; the three arguments go to the curried renderNode in one
				// call.
				return FSharpFunc<IDictionary<string, FSharpFunc<Unit, Node>>, XmlWriter>.InvokeFast<Node, Unit>(renderNode, lookup, writer, node);
			}
		}

		/// <summary>Renders each node of a sequence with the empty lookup.</summary>
		[Serializable]
		internal sealed class WriterNodeRenderer : FSharpFunc<Node, Unit>
		{
			public XmlWriter writer;

			internal WriterNodeRenderer(XmlWriter writer)
			{
				this.writer = writer;
			}

			public override Unit Invoke(Node node)
			{
				Renderer.Render(node, writer);
				return null;
			}
		}

		/// <summary>Renders each node of a sequence with the given lookup.</summary>
		[Serializable]
		internal sealed class LookupNodeRenderer : FSharpFunc<Node, Unit>
		{
			public IDictionary<string, FSharpFunc<Unit, Node>> lookup;
			public XmlWriter writer;

			internal LookupNodeRenderer(IDictionary<string, FSharpFunc<Unit, Node>> lookup, XmlWriter writer)
			{
				this.lookup = lookup;
				this.writer = writer;
			}

			public override Unit Invoke(Node node)
			{
				// RenderNodeFunc holds no state, so a new one per node renders the same as a
				// shared one.
				return new Renderer.RenderNodeFunc().Invoke(lookup, writer, node);
			}
		}

		/// <summary>The name of a placeholder node.</summary>
		[Serializable]
		internal sealed class TemplateNameFunc : FSharpFunc<Node, string>
		{
			public override string Invoke(Node node)
			{
				// Only placeholder nodes may be passed, since any other case fails the cast; both
				// callers below check the case first.
				return ((Node.Placeholder)node).item;
			}
		}

		/// <summary>
		/// renderTemplate's recursive renderer, lookup -> path -> writer -> node, where path lists
		/// the names of the templates being rendered, innermost first.
		/// </summary>
		[Serializable]
		internal abstract class TemplateRendererBase
		{
			/// <summary>
			/// Generic over the dictionary type, so the recursion keeps the caller's lookup type
			/// rather than widening it to the interface.
			/// </summary>
			internal abstract FSharpFunc<T, FSharpFunc<FSharpList<string>, FSharpFunc<XmlWriter, FSharpFunc<Node, Unit>>>> DirectInvoke<T>() where T : IDictionary<string, FSharpFunc<Unit, Node>>;
		}

		[Serializable]
		internal sealed class TemplateRenderer : TemplateRendererBase
		{
			/// <summary>
			/// Gives a placeholder's name, used both as the lookup key and as the entry added to
			/// the path.
			/// </summary>
			public FSharpFunc<Node, string> templateName;

			/// <summary>This same renderer, through which the recursive calls go.</summary>
			public TemplateRendererBase inner;

			internal TemplateRenderer(FSharpFunc<Node, string> templateName, TemplateRendererBase inner)
			{
				this.templateName = templateName;
				this.inner = inner;
			}

			internal override FSharpFunc<T, FSharpFunc<FSharpList<string>, FSharpFunc<XmlWriter, FSharpFunc<Node, Unit>>>> DirectInvoke<T>()
			{
				// Wraps Invoke<T> as a curried F# function, built anew on each call.
				return FuncConvert.FromAction<T, FSharpList<string>, XmlWriter, Node>(Invoke);
			}

			internal void Invoke<T>(T lookup, FSharpList<string> path, XmlWriter writer, Node node) where T : IDictionary<string, FSharpFunc<Unit, Node>>
			{
				// A placeholder is filled from the template under its name, which path already
				// holds; a name that the lookup lacks writes nothing.
				FSharpFunc<Unit, Node> template;
				switch (node.Tag) {
					case Node.__tag_Placeholder:
						// The template function runs each time its placeholder is met, so two
						// placeholders with one name build two separate nodes.
						if (lookup.TryGetValue(templateName.Invoke(node), out template)) {
							// The built node goes back through renderChild, so if it is itself a
							// placeholder its name is checked against the path and added to it.
							renderChild(lookup, path, writer, template.Invoke(null));
						}
						break;
					case Node.__tag_TagPairNode:
						Node.TagPairNode tagPairNode = (Node.TagPairNode)node;
						RenderNodeFunc.writeStartTag(writer, tagPairNode.item1, tagPairNode.item2);
						foreach (Node child in tagPairNode.item3) {
							// Children go through renderChild rather than straight to Invoke so
							// that any placeholder among them is checked for a cycle first.
							renderChild(lookup, path, writer, child);
						}
						writer.WriteFullEndElement();
						break;
					default:
						// Doctypes, text, literal text and self-closing elements hold no child
						// nodes, so the plain renderer writes them.
						new Renderer.RenderNodeFunc().Invoke(lookup, writer, node);
						break;
				}
			}

			void renderChild<T>(T lookup, FSharpList<string> path, XmlWriter writer, Node node) where T : IDictionary<string, FSharpFunc<Unit, Node>>
			{
				// path is an immutable F# list, so a name added here is seen only by this node's
				// descendants, never by its siblings.
				FSharpList<string> innerPath = path;
				if (node.IsPlaceholder) {
					string name = templateName.Invoke(node);
					// Checked against every enclosing template name, not just the parent. Example:
					// entering placeholder a from path [] gives [a]; if template a yields
					// placeholder a, this check finds a already there and throws.
					if (ListModule.Contains(name, path)) {
						throw new InvalidOperationException(string.Format("The template '{0}' includes itself.", name));
					}
					innerPath = FSharpList<string>.Cons(name, path);
				}
				// Recursion goes through inner, this renderer itself, with the extended path.
				FSharpFunc<T, FSharpList<string>>.InvokeFast<XmlWriter, Node, Unit>(inner.DirectInvoke<T>(), lookup, innerPath, writer, node);
			}
		}
	}
}
