/*
 * Checks the WingBeats.Xml node model and its Renderer from C#. Small builders make F# lists of
 * attributes and trees of XHTML elements. Each test checks one of construction, equality and
 * hashing, or rendered output. One sample page and its expected markup serve both the Render and
 * RenderToString tests, and Write captures what a render call sends to an XmlWriter. Placeholder
 * tests build a name-to-template lookup whose functions return a fixed node, then check nested
 * substitution, missing names and templates that reach themselves.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using Microsoft.FSharp.Collections;
using Microsoft.FSharp.Core;
using WingBeats.Xml;
using Xunit;

public class XmlTests
{
    /// <summary>
    /// Every element built by Element carries this namespace; the expected markup shows it written
    /// as a default xmlns only on the outermost element.
    /// </summary>
    static readonly XNS xhtml = new XNS("", "http://www.w3.org/1999/xhtml");
    /// <summary>
    /// Attribute names use this prefix-less, URI-less namespace, and the expected markup shows them
    /// written bare, as in lang="en".
    /// </summary>
    static readonly XNS noNamespace = new XNS("", "");

    /// <summary>
    /// Reads the arguments as name, value, name, value. For example, ("class", "intro", "id",
    /// "first") gives two tuples in that order, and no arguments give the empty list. An odd count
    /// makes the index i + 1 run past the array and throw IndexOutOfRangeException.
    /// </summary>
    static FSharpList<Tuple<XName, string>> Attributes(params string[] namesAndValues)
    {
        var attributes = new List<Tuple<XName, string>>();
        for (int i = 0; i < namesAndValues.Length; i += 2)
            attributes.Add(Tuple.Create(new XName(namesAndValues[i], noNamespace), namesAndValues[i + 1]));
        // ListModule.OfSeq keeps the order the pairs were added in, so the equality tests can
        // build the same attributes in two different orders.
        return ListModule.OfSeq(attributes);
    }

    /// <summary>
    /// Children pass as an array, so the call reads like nested markup.
    /// </summary>
    static Node Element(string name, FSharpList<Tuple<XName, string>> attributes, params Node[] children)
    {
        return Node.NewTagPairNode(new XName(name, xhtml), attributes, children);
    }

    /// <summary>
    /// Shorthand for an element with no attributes.
    /// </summary>
    static Node Element(string name, params Node[] children)
    {
        return Element(name, Attributes(), children);
    }

    /// <summary>
    /// The internal subset is null here, and the rendered DOCTYPE line holds only the name, public
    /// id and system id.
    /// </summary>
    static readonly Node doctype = Node.NewDocType(new docType("html", "-//W3C//DTD XHTML 1.0 Strict//EN", "http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd", null));

    /// <summary>
    /// Mixes text that must be escaped (&amp; and &lt;) with literal text that passes through raw.
    /// It also holds a self-closing br and an empty div, so one render covers each case.
    /// </summary>
    static readonly Node page = Element("html", Attributes("lang", "en"),
        Element("head", Element("title", Node.NewText("Fish & Chips"))),
        Element("body",
            Element("p", Attributes("class", "intro", "id", "first"), Node.NewText("1 < 2"), Node.NewLiteralText("<b>bold</b>")),
            Node.NewSelfClosingNode(new XName("br", xhtml), Attributes()),
            Element("div")));

    /// <summary>
    /// Expected markup for page: &amp; and &lt; become entities and the literal &lt;b&gt; stays
    /// raw. The self-closing node comes out as "&lt;br /&gt;", and the empty div keeps an explicit
    /// end tag.
    /// </summary>
    const string pageText =
        "<html lang=\"en\" xmlns=\"http://www.w3.org/1999/xhtml\"><head><title>Fish &amp; Chips</title></head>" +
        "<body><p class=\"intro\" id=\"first\">1 &lt; 2<b>bold</b></p><br /><div></div></body></html>";

    /// <summary>
    /// OmitXmlDeclaration keeps the output to the nodes alone. ConformanceLevel.Auto lets a test
    /// write fragments such as bare text or several top-level nodes. The using block disposes the
    /// writer, which flushes it before the StringWriter is read.
    /// </summary>
    static string Write(Action<XmlWriter> render)
    {
        var output = new StringWriter();
        using (var writer = XmlWriter.Create(output, new XmlWriterSettings { OmitXmlDeclaration = true, ConformanceLevel = ConformanceLevel.Auto }))
            render(writer);
        return output.ToString();
    }

    /// <summary>
    /// Takes names and nodes alternately. Each function ignores its unit argument and returns the
    /// same node instance every time. A name given twice makes Dictionary.Add throw
    /// ArgumentException.
    /// </summary>
    static IDictionary<string, FSharpFunc<Unit, Node>> Lookup(params object[] namesAndTemplates)
    {
        var lookup = new Dictionary<string, FSharpFunc<Unit, Node>>();
        for (int i = 0; i < namesAndTemplates.Length; i += 2) {
            // Declared inside the loop body, so each closure captures its own node rather than a
            // shared variable.
            var node = (Node)namesAndTemplates[i + 1];
            lookup.Add((string)namesAndTemplates[i], FSharpFunc<Unit, Node>.FromConverter(_ => node));
        }
        return lookup;
    }

    [Fact]
    public void Nodes_are_made_by_the_factories_and_read_back()
    {
        // Three children: text "a", placeholder "p", and element b holding literal "<c>".
        var title = Element("title", Attributes("dir", "ltr"), Node.NewText("a"), Node.NewPlaceholder("p"), Element("b", Node.NewLiteralText("<c>")));
        Assert.True(title.IsTagPairNode);
        Assert.Equal("title", title.TagName);
        Assert.Equal(new XName("title", xhtml), title.XName.Value);
        Assert.Equal(Attributes("dir", "ltr"), title.Attributes);
        // Nodes counts only the direct children, not the literal text nested inside b.
        Assert.Equal(3, SeqModule.Length(title.Nodes));
        // InnerText joins text and literal text at any depth, and the placeholder adds nothing:
        // "a" + "" + "<c>" gives "a<c>".
        Assert.Equal("a<c>", title.InnerText);

        var br = Node.NewSelfClosingNode(new XName("br", xhtml), Attributes("class", "x"));
        Assert.True(br.IsSelfClosingNode);
        Assert.Equal("br", br.TagName);
        Assert.Equal("x", br.Attributes.Head.Item2);
        Assert.Empty(br.Nodes);

        var text = Node.NewText("t");
        Assert.True(text.IsText);
        // Nodes that are not elements report a null XName, an empty tag name, and no attributes or
        // children.
        Assert.Null(text.XName);
        Assert.Equal("", text.TagName);
        Assert.Empty(text.Attributes);
        Assert.Empty(text.Nodes);
        Assert.True(Node.NewLiteralText("t").IsLiteralText);
        Assert.True(Node.NewPlaceholder("t").IsPlaceholder);
        Assert.Equal("", Node.NewPlaceholder("t").InnerText);
        Assert.True(doctype.IsDocType);
        Assert.True(Node.NoNode.IsNoNode);
        // NoNode is one shared instance.
        Assert.Same(Node.NoNode, Node.NoNode);
        var kinds = new[] { title, br, text, Node.NewLiteralText("t"), Node.NewPlaceholder("t"), doctype, Node.NoNode };
        // Tag gives a distinct integer for each of the seven kinds, checked by counting the
        // distinct values in a set.
        Assert.Equal(kinds.Length, new HashSet<int>(Array.ConvertAll(kinds, node => node.Tag)).Count);
    }

    [Fact]
    public void Nodes_compare_by_kind_name_sorted_attributes_and_children_text()
    {
        // Attribute order does not affect equality.
        Assert.Equal(Element("p", Attributes("a", "1", "b", "2")), Element("p", Attributes("b", "2", "a", "1")));
        Assert.NotEqual(Element("p", Attributes("a", "1")), Element("p", Attributes("a", "2")));
        Assert.NotEqual(Element("p"), Element("q"));
        // Children match on kind and text alone.
        Assert.Equal(Element("p", Element("i", Node.NewText("x"))), Element("p", Element("b", Node.NewText("x"))));
        Assert.NotEqual(Element("p", Node.NewText("x")), Element("p", Node.NewLiteralText("x")));
        // An extra empty text child still breaks equality, so the number of children counts.
        Assert.NotEqual(Element("p", Node.NewText("x")), Element("p", Node.NewText("x"), Node.NewText("")));
        Assert.Equal(Node.NewSelfClosingNode(new XName("br", xhtml), Attributes("a", "1", "b", "2")), Node.NewSelfClosingNode(new XName("br", xhtml), Attributes("b", "2", "a", "1")));
        Assert.NotEqual(Node.NewText("x"), Node.NewLiteralText("x"));
        // Text and literal text with the same content also hash differently.
        Assert.NotEqual(Node.NewText("x").GetHashCode(), Node.NewLiteralText("x").GetHashCode());
        Assert.Equal(Node.NewPlaceholder("x"), Node.NewPlaceholder("x"));
        // Comparing with null gives false rather than throwing.
        Assert.False(Node.NewText("x").Equals(null));
        Assert.Equal(Element("p", Attributes("a", "1"), Node.NewText("x")).GetHashCode(), Element("p", Attributes("a", "1"), Node.NewText("x")).GetHashCode());
        // Equal nodes hash alike, whatever the attribute order.
        Assert.Equal(Element("p", Attributes("a", "1", "b", "2")).GetHashCode(), Element("p", Attributes("b", "2", "a", "1")).GetHashCode());
        Assert.Equal(Node.NewSelfClosingNode(new XName("br", xhtml), Attributes("a", "1", "b", "2")).GetHashCode(), Node.NewSelfClosingNode(new XName("br", xhtml), Attributes("b", "2", "a", "1")).GetHashCode());
        Assert.Equal(Node.NoNode, Node.NoNode);
        // DocType nodes compare by their values, and NoNode equals none of them.
        Assert.Equal(Node.NewDocType(new docType("html", "p", "s", null)), Node.NewDocType(new docType("html", "p", "s", null)));
        Assert.NotEqual(Node.NewDocType(new docType("html", "p", "s", null)), Node.NewDocType(new docType("html", "p", "t", null)));
        Assert.NotEqual(Node.NoNode, Node.NewDocType(new docType("html", "p", "s", null)));
    }

    [Fact]
    public void DocType_nodes_hash_by_all_four_values()
    {
        // Wraps each docType in a node and returns the node's hash, so each assertion below
        // changes one value against the full set.
        Func<string, string, string, string, int> hash = (name, pubid, sysid, subset) => Node.NewDocType(new docType(name, pubid, sysid, subset)).GetHashCode();
        int full = hash("html", "p", "s", "[x]");
        Assert.Equal(full, hash("html", "p", "s", "[x]"));
        Assert.NotEqual(full, hash("svg", "p", "s", "[x]"));
        Assert.NotEqual(full, hash("html", "q", "s", "[x]"));
        Assert.NotEqual(full, hash("html", "p", "t", "[x]"));
        Assert.NotEqual(full, hash("html", "p", "s", "[y]"));
        // A missing id hashes as an empty one.
        Assert.Equal(hash("html", null, null, null), hash("html", "", "", ""));
    }

    [Fact]
    public void Names_namespaces_and_doctypes_compare_by_their_fields_in_order()
    {
        Assert.Equal(new XNS("x", "u"), new XNS("x", "u"));
        Assert.Equal(new XNS("x", "u").GetHashCode(), new XNS("x", "u").GetHashCode());
        Assert.NotEqual(new XNS("x", "u"), new XNS("x", "v"));
        // Swapping prefix and URI changes the hash, so the two fields do not combine
        // symmetrically.
        Assert.NotEqual(new XNS("u", "x").GetHashCode(), new XNS("x", "u").GetHashCode());
        // Ordering compares the first field, then the second: "a" before "b" decides the first
        // case despite "z", and equal prefixes leave "b" after "a" in the next.
        Assert.True(new XNS("a", "z").CompareTo(new XNS("b", "a")) < 0);
        Assert.True(new XNS("a", "b").CompareTo(new XNS("a", "a")) > 0);
        // Any instance sorts after null, and a null field sorts before an empty one.
        Assert.True(new XNS("a", "b").CompareTo((XNS)null) > 0);
        Assert.True(new XNS(null, "b").CompareTo(new XNS("", "b")) < 0);

        Assert.Equal(new XName("p", new XNS("x", "u")), new XName("p", new XNS("x", "u")));
        Assert.Equal(new XName("p", new XNS("x", "u")).GetHashCode(), new XName("p", new XNS("x", "u")).GetHashCode());
        Assert.NotEqual(new XName("p", xhtml), new XName("p", noNamespace));
        Assert.NotEqual(new XName("p", xhtml), new XName("q", xhtml));
        // XName compares the local name first, so "a" sorts before "b" across namespaces; with
        // equal names the namespace decides.
        Assert.True(new XName("a", xhtml).CompareTo(new XName("b", noNamespace)) < 0);
        Assert.True(new XName("a", new XNS("b", "")).CompareTo(new XName("a", new XNS("a", ""))) > 0);

        var html = new docType("html", "p", "s", "i");
        Assert.Equal(html, new docType("html", "p", "s", "i"));
        Assert.Equal(html.GetHashCode(), new docType("html", "p", "s", "i").GetHashCode());
        Assert.NotEqual(html, new docType("html", "p", "s", null));
        // Equals with an object of another type is false.
        Assert.False(html.Equals("html"));
        // The order runs name, public id, system id, internal subset. Here "p" before "q" decides
        // the first case, "s" after "r" the second, and "i" before "j" the third.
        Assert.True(html.CompareTo(new docType("html", "q", "a", "a")) < 0);
        Assert.True(html.CompareTo(new docType("html", "p", "r", "z")) > 0);
        Assert.True(html.CompareTo(new docType("html", "p", "s", "j")) < 0);
        // The object overload compares the same way, and "html" sorts before "i".
        Assert.True(html.CompareTo((object)new docType("i", "a", "a", "a")) < 0);
        Assert.Equal(0, html.CompareTo(new docType("html", "p", "s", "i")));
    }

    [Fact]
    public void Render_writes_one_node_with_escaped_and_literal_text()
    {
        Assert.Equal(pageText, Write(writer => Renderer.Render(page, writer)));
    }

    [Fact]
    public void Render_writes_a_sequence_of_nodes_in_order()
    {
        // The doctype and page are written back to back with nothing between them.
        Assert.Equal(
            "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Strict//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-strict.dtd\">" + pageText,
            Write(writer => Renderer.Render(new[] { doctype, page }, writer)));
        // NoNode writes nothing, and literal pieces can open and close a tag across separate
        // nodes.
        Assert.Equal("a<b>c</b>", Write(writer => Renderer.Render(new[] { Node.NewText("a"), Node.NewLiteralText("<b>"), Node.NoNode, Node.NewText("c"), Node.NewLiteralText("</b>") }, writer)));
    }

    [Fact]
    public void Placeholders_are_filled_from_named_templates_nested_ones_too()
    {
        // Templates nest: menu holds two item placeholders, and each item holds the label
        // placeholder.
        var lookup = Lookup(
            "menu", Element("ul", Node.NewPlaceholder("item"), Node.NewPlaceholder("item")),
            "item", Element("li", Node.NewPlaceholder("label")),
            "label", Node.NewText("Home & away"));
        // "missing" has no entry in the lookup and renders as nothing.
        var body = Element("body", Node.NewPlaceholder("menu"), Node.NewPlaceholder("missing"), Element("p"));
        Assert.Equal(
            "<body xmlns=\"http://www.w3.org/1999/xhtml\"><ul><li>Home &amp; away</li><li>Home &amp; away</li></ul><p></p></body>",
            Write(writer => Renderer.Render(new[] { body }, lookup, writer)));
        // A template used once in each of two places is no cycle.
        Assert.Equal("<li xmlns=\"http://www.w3.org/1999/xhtml\">Home &amp; away</li>", Renderer.RenderToString(Node.NewPlaceholder("item"), lookup));
        Assert.Equal("", Renderer.RenderToString(Node.NewPlaceholder("missing"), lookup));
    }

    [Fact]
    public void A_template_that_reaches_itself_raises_an_exception_naming_it()
    {
        var direct = Lookup("loop", Element("div", Node.NewPlaceholder("loop")));
        // The template holds a placeholder for itself; the message quotes its name in single
        // quotes.
        var error = Assert.Throws<InvalidOperationException>(() => Renderer.RenderToString(Node.NewPlaceholder("loop"), direct));
        Assert.Contains("'loop'", error.Message);

        // The cycle runs a to b and back to a, and the message names 'a'.
        var indirect = Lookup("a", Element("div", Node.NewPlaceholder("b")), "b", Node.NewPlaceholder("a"));
        error = Assert.Throws<InvalidOperationException>(() => Write(writer => Renderer.Render(new[] { Element("body", Node.NewPlaceholder("a")) }, indirect, writer)));
        Assert.Contains("'a'", error.Message);
    }

    [Fact]
    public void RenderToString_renders_with_an_empty_lookup_or_the_given_one()
    {
        // Without a lookup, placeholders render empty, as the title placeholder below shows.
        Assert.Equal(pageText, Renderer.RenderToString(page));
        Assert.Equal("a &amp; b", Renderer.RenderToString(Node.NewText("a & b")));
        Assert.Equal("", Renderer.RenderToString(Node.NewPlaceholder("title")));
        Assert.Equal("<p xmlns=\"http://www.w3.org/1999/xhtml\">Hi</p>", Renderer.RenderToString(Element("p", Node.NewPlaceholder("greeting")), Lookup("greeting", Node.NewText("Hi"))));
    }

    [Fact]
    public void NodeCanNotHoldInnerText_equals_every_exception_of_its_type()
    {
        // Any two instances of this exception are equal and hash alike. Equals is false for other
        // exception types, other objects and null.
        var error = new NodeCanNotHoldInnerText();
        Assert.Equal(error, new NodeCanNotHoldInnerText());
        Assert.Equal(error.GetHashCode(), new NodeCanNotHoldInnerText().GetHashCode());
        Assert.False(error.Equals(new InvalidOperationException()));
        Assert.False(error.Equals("text"));
        Assert.False(error.Equals((Exception)null));
    }
}
