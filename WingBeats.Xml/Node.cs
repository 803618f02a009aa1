/*
 * Models an XML-like tree as one base class whose nested subclasses each carry a fixed integer
 * tag, so code branches on Tag and casts to the matching subclass instead of using virtual
 * methods. Nodes are built only through the static New* factories and the shared NoNode instance,
 * because every constructor is internal. The read-only properties (InnerText, XName, Nodes,
 * Attributes, TagName) return a neutral value for kinds that lack the data. Equals and GetHashCode
 * compare element attributes after a stable sort by name, so attribute order does not affect
 * either result. The DebugView classes expose each subclass's fields to the debugger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.FSharp.Core;

namespace WingBeats.Xml
{
    /// <summary>
    /// Base of the tagged hierarchy; _tag decides which subclass an instance is and which branch
    /// every switch below takes.
    /// </summary>
    [Serializable]
	[System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
	public class Node
	{
        #region Constructor

		/// <summary>
		/// Only subclasses and the NoNode singleton call this, so the tag always matches the
		/// runtime subclass.
		/// </summary>
		internal Node(int _tag) { this._tag = _tag; }

        #endregion Constructor

        #region Static Constructor Methods

        /// <summary>
        /// Returns one shared instance, so every NoNode is the same object; Equals still compares
        /// NoNode by tag alone.
        /// </summary>
        public static WingBeats.Xml.Node NoNode { get { return _unique_NoNode; } }

        /// <summary>
        /// Each factory returns the subclass typed as Node; the arguments are stored as given, with
        /// no checks on null or content.
        /// </summary>
        public static WingBeats.Xml.Node NewPlaceholder(string item)
        {
          return new Placeholder(item);
        }

        public static WingBeats.Xml.Node NewLiteralText(string item)
        {
          return new LiteralText(item);
        }

        public static WingBeats.Xml.Node NewText(string item)
        {
          return new Text(item);
        }

        public static WingBeats.Xml.Node NewSelfClosingNode(WingBeats.Xml.XName item1, Microsoft.FSharp.Collections.FSharpList<Tuple<WingBeats.Xml.XName, string>> item2)
        {
          return new SelfClosingNode(item1, item2);
        }

        /// <summary>
        /// item3 is kept as the same IEnumerable, so a lazy sequence is enumerated again by every
        /// later read of Nodes, InnerText, Equals or GetHashCode.
        /// </summary>
        public static WingBeats.Xml.Node NewTagPairNode(WingBeats.Xml.XName item1, Microsoft.FSharp.Collections.FSharpList<Tuple<WingBeats.Xml.XName, string>> item2, System.Collections.Generic.IEnumerable<WingBeats.Xml.Node> item3)
        {
          return new TagPairNode(item1, item2, item3);
        }

        public static WingBeats.Xml.Node NewDocType(WingBeats.Xml.docType item)
        {
          return new DocType(item);
        }

        #endregion Static Constructor Methods

        #region Properties

        /// <summary>
        /// Joins the text of Text and LiteralText nodes in document order, descending into
        /// TagPairNode children; SelfClosingNode, Placeholder, DocType and NoNode add nothing. For
        /// a tag pair holding Text "a", a self-closing node and a tag pair holding LiteralText "b",
        /// the result is "ab".
        /// </summary>
        public string InnerText {
            get {
              StringBuilder sb = new StringBuilder();
              // Declared as null first so the lambda assigned next can call itself recursively
              // through this variable.
              Action<WingBeats.Xml.Node> printText = null;
              printText = node => {
                switch (node.Tag) {
                  case Node.__tag_Text:
                    sb.Append(((Text)node).item);
                    break;
                  case Node.__tag_LiteralText:
                    sb.Append(((LiteralText)node).item);
                    break;
                  // Recursion goes depth-first, so the stack depth grows with the nesting depth of
                  // the tree.
                  case Node.__tag_TagPairNode:
                    foreach (var child in ((TagPairNode)node).item3) {
                      printText(child);
                    }
                    break;
                }
              };
              printText(this);
              return sb.ToString();
            }
        }

        /// <summary>
        /// F# represents None as null, so the default branch returns None for every kind other than
        /// the two element kinds.
        /// </summary>
        public Microsoft.FSharp.Core.FSharpOption<WingBeats.Xml.XName> XName {
            get {
              switch (this.Tag) {
                case Node.__tag_TagPairNode:
                  return Microsoft.FSharp.Core.FSharpOption<WingBeats.Xml.XName>.Some(((TagPairNode)this).item1);
                case Node.__tag_SelfClosingNode:
                  return Microsoft.FSharp.Core.FSharpOption<WingBeats.Xml.XName>.Some(((SelfClosingNode)this).item1);

                default:
                  return null;
              }
            }
        }

        /// <summary>
        /// Non-element nodes yield an empty sequence rather than null, so callers can enumerate
        /// without a check.
        /// </summary>
        public System.Collections.Generic.IEnumerable<WingBeats.Xml.Node> Nodes {
            get {
              if (this.Tag == Node.__tag_TagPairNode) {
                return ((TagPairNode)this).item3;
              }
              return Microsoft.FSharp.Collections.SeqModule.Empty<WingBeats.Xml.Node>();
            }
        }

        /// <summary>
        /// Returns the stored list as given, in its original order; the sorting by name happens
        /// only inside Equals and GetHashCode.
        /// </summary>
        public Microsoft.FSharp.Collections.FSharpList<Tuple<WingBeats.Xml.XName, string>> Attributes {
            get {
              switch (this.Tag) {
                case Node.__tag_TagPairNode:
                  return ((TagPairNode)this).item2;
                case Node.__tag_SelfClosingNode:
                  return ((SelfClosingNode)this).item2;

                default:
                  return Microsoft.FSharp.Collections.ListModule.Empty<Tuple<WingBeats.Xml.XName, string>>();
              }
            }
        }

        /// <summary>
        /// Reads the Name of the stored XName; kinds without an element name give the empty string
        /// instead of null.
        /// </summary>
        public string TagName {
            get {
              switch (this.Tag) {
                case Node.__tag_TagPairNode:
                  return ((TagPairNode)this).item1.Name;
                case Node.__tag_SelfClosingNode:
                  return ((SelfClosingNode)this).item1.Name;

                default:
                  return string.Empty;
              }
            }
        }

        /// <summary>
        /// Each Is* check compares Tag with a constant, not the runtime type, so it agrees with the
        /// switches in this class.
        /// </summary>
        public bool IsNoNode {
            get { return this.Tag == Node.__tag_NoNode; }
        }

        public bool IsPlaceholder {
            get { return this.Tag == Node.__tag_Placeholder; }
        }

        public bool IsLiteralText {
            get { return this.Tag == Node.__tag_LiteralText; }
        }

        public bool IsText {
            get { return this.Tag == Node.__tag_Text; }
        }

        public bool IsSelfClosingNode {
            get { return this.Tag == Node.__tag_SelfClosingNode; }
        }

        public bool IsTagPairNode {
            get { return this.Tag == Node.__tag_TagPairNode; }
        }

        public bool IsDocType {
            get { return this.Tag == Node.__tag_DocType; }
        }

        /// <summary>
        /// Values run from 0 to 6 as set by the __tag_* constants below.
        /// </summary>
        public int Tag {
            get { return _tag; }
        }
        #endregion Properties

        #region Methods

        /// <summary>
        /// Formats the node with the F# structured "%+0.8A" printf pattern; the DebuggerDisplay
        /// attributes call it and the nq flag drops the surrounding quotes.
        /// </summary>
        internal object __DebugDisplay() {
          return Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<Microsoft.FSharp.Core.FSharpFunc<Node, string>>(new Microsoft.FSharp.Core.PrintfFormat<Microsoft.FSharp.Core.FSharpFunc<Node, string>, Microsoft.FSharp.Core.Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        /// <summary>
        /// Each kind mixes its own seed (11, 13, 17, 19, 23, 29, 31) into its fields by XOR, so
        /// nodes of different kinds with the same content usually get different hashes.
        /// </summary>
        public override int GetHashCode() {
          Func<string, string, string> orDefault = (value, fallback) => value ?? fallback;
          // Attribute lists are hashed stable-sorted by name, as Equals compares them.
          FSharpFunc<Tuple<WingBeats.Xml.XName, string>, WingBeats.Xml.XName> attributeKey = FSharpFunc<Tuple<WingBeats.Xml.XName, string>, WingBeats.Xml.XName>.FromConverter(attribute => attribute.Item1);
          switch (this.Tag) {
            case Node.__tag_DocType:
              var declaration = ((DocType)this).item;
              // A null subset, pubid or sysid hashes as the empty string, so a missing id and an
              // empty one give the same hash.
              return (31 ^ (declaration.name.GetHashCode() ^ (orDefault(declaration.subset, "").GetHashCode() ^ (orDefault(declaration.pubid, "").GetHashCode() ^ orDefault(declaration.sysid, "").GetHashCode()))));
            case Node.__tag_SelfClosingNode:
              var selfClosingNode = (SelfClosingNode)this;
              // SortBy is stable, so two attributes with the same name keep their relative order,
              // which Equals then also requires.
              return (13 ^ (selfClosingNode.item1.GetHashCode() ^ Microsoft.FSharp.Collections.ListModule.SortBy(attributeKey, selfClosingNode.item2).GetHashCode()));
            case Node.__tag_Text:
              return (17 ^ ((Text)this).item.GetHashCode());
            case Node.__tag_LiteralText:
              return (19 ^ ((LiteralText)this).item.GetHashCode());
            case Node.__tag_Placeholder:
              return (23 ^ ((Placeholder)this).item.GetHashCode());
            case Node.__tag_NoNode:
              return (29 ^ "".GetHashCode());
            case Node.__tag_TagPairNode:
            default:
              var tagPairNode = (TagPairNode)this;
              // The folder ignores the child and only transforms the accumulator: starting at 0,
              // one step gives 587 ^ 387 ^ 0 = 968 and a second gives 587 ^ 387 ^ 968 = 0. So this
              // term is 0 for an even child count and 968 for an odd one, and child content never
              // enters the hash.
              var fold = Microsoft.FSharp.Collections.SeqModule.Fold<WingBeats.Xml.Node, int>(FSharpFunc<int, FSharpFunc<Node, int>>.FromConverter(acc => FSharpFunc<Node, int>.FromConverter(_ => (587 ^ (387 ^ acc.GetHashCode())))), 0, tagPairNode.item3);
              // Combines the seed, the element name's hash, the sorted attribute list's structural
              // hash and the child term.
              return (11 ^ (tagPairNode.item1.GetHashCode() ^ (Microsoft.FSharp.Collections.ListModule.SortBy(attributeKey, tagPairNode.item2).GetHashCode() ^ fold)));
          }
        }
        /// <summary>
        /// Compares by kind first and then by that kind's content; a null argument or any object
        /// that is not a Node gives false.
        /// </summary>
        public override bool Equals(object other) {
          FSharpFunc<Tuple<WingBeats.Xml.XName, string>, WingBeats.Xml.XName> attributeKey = FSharpFunc<Tuple<WingBeats.Xml.XName, string>, WingBeats.Xml.XName>.FromConverter(attribute => attribute.Item1);
          // Children are compared shallowly, by tag and concatenated InnerText only: for example
          // two tag pairs whose children are <b>hi</b> and <i>hi</i> are equal, because each child
          // is a TagPairNode with text "hi".
          FSharpFunc<Node, FSharpFunc<Node, bool>> sameChild = FSharpFunc<Node, FSharpFunc<Node, bool>>.FromConverter(x => FSharpFunc<Node, bool>.FromConverter(y => ((x.Tag == y.Tag) && (object.Equals(x.InnerText, y.InnerText)))));
          // The as-cast makes a non-Node argument null, which the next check turns into false.
          Node otherNode = other as WingBeats.Xml.Node;
          if (ReferenceEquals(otherNode, null)) {
            return false;
          }

          else {
            switch (this.Tag) {
              case Node.__tag_TagPairNode:
                if (otherNode.Tag != Node.__tag_TagPairNode) {
                  return false;
                }
                else {
                  var otherTagPair = (TagPairNode)otherNode;
                  var thisTagPair = (TagPairNode)this;
                  var otherChildren = otherTagPair.item3;
                  var thisChildren = thisTagPair.item3;
                  var otherAttributes = otherTagPair.item2;
                  var thisAttributes = thisTagPair.item2;
                  // Element names and, below, the sorted attribute lists use F# generic structural
                  // equality.
                  if (thisTagPair.item1.Equals(otherTagPair.item1, Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
                    // Sorting both lists by name makes attribute order irrelevant:
                    // [(a,"1");(b,"2")] equals [(b,"2");(a,"1")].
                    if (Microsoft.FSharp.Collections.ListModule.SortBy(attributeKey, thisAttributes).Equals(Microsoft.FSharp.Collections.ListModule.SortBy(attributeKey, otherAttributes), Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
                      // Both sequences are counted before the pairwise check so that a node with
                      // extra children is never equal; the counting enumerates each child sequence
                      // once more.
                      if ((Microsoft.FSharp.Collections.SeqModule.Length(thisChildren) == Microsoft.FSharp.Collections.SeqModule.Length(otherChildren))) {
                        // ForAll2 walks both child sequences in step and stops at the first pair
                        // that sameChild rejects.
                        return Microsoft.FSharp.Collections.SeqModule.ForAll2(sameChild, thisChildren, otherChildren);
                      }
                      else {
                        return false;
                      }
                    }

                    else {
                      return false;
                    }
                  }
                  else {
                    return false;
                  }
                }
              case Node.__tag_SelfClosingNode:
                if (otherNode.Tag != Node.__tag_SelfClosingNode) {
                  return false;
                }
                else {
                  var otherSelfClosing = (SelfClosingNode)otherNode;
                  var thisSelfClosing = (SelfClosingNode)this;
                  var otherAttributes = otherSelfClosing.item2;
                  var thisAttributes = thisSelfClosing.item2;
                  if (thisSelfClosing.item1.Equals(otherSelfClosing.item1, Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer)) {
                    // A self-closing node has no children, so name and sorted attributes decide
                    // equality on their own.
                    return Microsoft.FSharp.Collections.ListModule.SortBy(attributeKey, thisAttributes).Equals(Microsoft.FSharp.Collections.ListModule.SortBy(attributeKey, otherAttributes), Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
                  }
                  else {
                    return false;
                  }
                }
              case Node.__tag_Text:
                if (otherNode.Tag != Node.__tag_Text) {
                  return false;
                }
                else {
                  // The comparison is ordinal; two null items are equal, and a Text never equals a
                  // LiteralText with the same string because the tags differ.
                  return string.Equals(((Text)this).item, ((Text)otherNode).item);
                }
              case Node.__tag_LiteralText:
                if (otherNode.Tag != Node.__tag_LiteralText) {
                  return false;
                }
                else {
                  return string.Equals(((LiteralText)this).item, ((LiteralText)otherNode).item);
                }
              case Node.__tag_Placeholder:
                if (otherNode.Tag != Node.__tag_Placeholder) {
                  return false;
                }
                else {
                  return string.Equals(((Placeholder)this).item, ((Placeholder)otherNode).item);
                }
              case Node.__tag_DocType:
                if (otherNode.Tag != Node.__tag_DocType) {
                  return false;
                }
                else {
                  // object.Equals handles null items and otherwise defers to the docType value's
                  // own Equals.
                  return object.Equals(((DocType)this).item, ((DocType)otherNode).item);
                }
              case Node.__tag_NoNode:
                // Any two NoNode instances are equal, whatever object they are.
                return otherNode.Tag == Node.__tag_NoNode;

              default:
                // Only reached for a tag outside the seven constants.
                return false;
            }
          }
        }

        #endregion Methods

        #region Implementation statics


      /// <summary>
      /// Set once by the constructor and read through Tag by every switch in the class.
      /// </summary>
      internal readonly int _tag;

      /// <summary>
      /// Built with the NoNode tag directly, since NoNode has no subclass of its own.
      /// </summary>
      internal static readonly Node _unique_NoNode = new Node(__tag_NoNode);

      /// <summary>
      /// These values are what Tag returns and what every switch and Is* check compares against, so
      /// changing one changes the public Tag of that kind.
      /// </summary>
      internal const int __tag_NoNode = 6;

      internal const int __tag_Placeholder = 5;

      internal const int __tag_LiteralText = 4;

      internal const int __tag_Text = 3;

      internal const int __tag_SelfClosingNode = 2;

      internal const int __tag_TagPairNode = 1;

      internal const int __tag_DocType = 0;
        #endregion Implementation statics





        #region Nested Classes
		/// <summary>
		/// Each nested subclass stores its constructor arguments in readonly fields and exposes
		/// them through read-only Item properties; the internal fields are what the base-class
		/// switches read after casting.
		/// </summary>
		[Serializable]
		[System.Diagnostics.DebuggerTypeProxyAttribute(typeof(Node.DocTypeDebugView))]
		[System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
		public class DocType : WingBeats.Xml.Node
		{

            #region Constructor

			/// <summary>
			/// Passes the DocType tag to the base constructor; each subclass below does the same
			/// with its own constant.
			/// </summary>
			internal DocType(WingBeats.Xml.docType item) : base(__tag_DocType) { this.item = item; }

            #endregion Constructor

    #region Properties

                public WingBeats.Xml.docType Item { get { return item; } }

            #endregion Properties

    #region Fields

                internal readonly WingBeats.Xml.docType item;

            #endregion Fields

		}

		/// <summary>
		/// An element with an explicit child sequence: item1 is the name, item2 the attribute pairs
		/// and item3 the children.
		/// </summary>
		[Serializable]
		[System.Diagnostics.DebuggerTypeProxyAttribute(typeof(Node.TagPairNodeDebugView))]
		[System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
		public class TagPairNode : WingBeats.Xml.Node
		{

            #region Constructor

			internal TagPairNode(WingBeats.Xml.XName item1, Microsoft.FSharp.Collections.FSharpList<Tuple<WingBeats.Xml.XName, string>> item2, System.Collections.Generic.IEnumerable<WingBeats.Xml.Node> item3) : base(__tag_TagPairNode) { this.item1 = item1; this.item2 = item2; this.item3 = item3; }

            #endregion Constructor

    #region Properties

                public WingBeats.Xml.XName Item1 { get { return item1; } }

                public Microsoft.FSharp.Collections.FSharpList<Tuple<WingBeats.Xml.XName, string>> Item2 { get { return item2; } }

                public System.Collections.Generic.IEnumerable<WingBeats.Xml.Node> Item3 { get { return item3; } }

            #endregion Properties

    #region Fields

                internal readonly WingBeats.Xml.XName item1;

                internal readonly Microsoft.FSharp.Collections.FSharpList<Tuple<WingBeats.Xml.XName, string>> item2;

                /// <summary>
                /// Stored as a plain IEnumerable, so the children are whatever sequence the caller
                /// passed to NewTagPairNode.
                /// </summary>
                internal readonly System.Collections.Generic.IEnumerable<WingBeats.Xml.Node> item3;

            #endregion Fields

		}

		/// <summary>
		/// An element with a name and attributes but no children, so Nodes returns an empty
		/// sequence and InnerText returns the empty string for it.
		/// </summary>
		[Serializable]
		[System.Diagnostics.DebuggerTypeProxyAttribute(typeof(Node.SelfClosingNodeDebugView))]
		[System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
		public class SelfClosingNode : WingBeats.Xml.Node
		{

            #region Constructor

			internal SelfClosingNode(WingBeats.Xml.XName item1, Microsoft.FSharp.Collections.FSharpList<Tuple<WingBeats.Xml.XName, string>> item2) : base(__tag_SelfClosingNode) { this.item1 = item1; this.item2 = item2; }

            #endregion Constructor

    #region Properties

                public WingBeats.Xml.XName Item1 { get { return item1; } }

                public Microsoft.FSharp.Collections.FSharpList<Tuple<WingBeats.Xml.XName, string>> Item2 { get { return item2; } }

            #endregion Properties

    #region Fields

                internal readonly WingBeats.Xml.XName item1;

                internal readonly Microsoft.FSharp.Collections.FSharpList<Tuple<WingBeats.Xml.XName, string>> item2;

            #endregion Fields

		}

		/// <summary>
		/// Text, LiteralText and Placeholder each hold a single string; only the first two
		/// contribute to InnerText.
		/// </summary>
		[Serializable]
		[System.Diagnostics.DebuggerTypeProxyAttribute(typeof(Node.TextDebugView))]
		[System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
		public class Text : WingBeats.Xml.Node
		{

            #region Constructor

			internal Text(string item) : base(__tag_Text) { this.item = item; }

            #endregion Constructor

    #region Properties

                public string Item { get { return item; } }

            #endregion Properties

    #region Fields

                internal readonly string item;

            #endregion Fields

		}

		/// <summary>
		/// Treated like Text by InnerText, but Equals and GetHashCode tell the two apart through
		/// their distinct tags and seeds.
		/// </summary>
		[Serializable]
		[System.Diagnostics.DebuggerTypeProxyAttribute(typeof(Node.LiteralTextDebugView))]
		[System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
		public class LiteralText : WingBeats.Xml.Node
		{

            #region Constructor

			internal LiteralText(string item) : base(__tag_LiteralText) { this.item = item; }

            #endregion Constructor

    #region Properties

                public string Item { get { return item; } }

            #endregion Properties

    #region Fields

                internal readonly string item;

            #endregion Fields

		}

		/// <summary>
		/// Holds only a string; InnerText skips it, and Equals compares that string by ordinal
		/// equality.
		/// </summary>
		[Serializable]
		[System.Diagnostics.DebuggerTypeProxyAttribute(typeof(Node.PlaceholderDebugView))]
		[System.Diagnostics.DebuggerDisplayAttribute("{__DebugDisplay(),nq}")]
		public class Placeholder : WingBeats.Xml.Node
		{

            #region Constructor

			internal Placeholder(string item) : base(__tag_Placeholder) { this.item = item; }

            #endregion Constructor

    #region Properties

                public string Item { get { return item; } }

            #endregion Properties

    #region Fields

                internal readonly string item;

            #endregion Fields

		}

    #region Debugger Type Proxies

		/// <summary>
		/// Each DebugView wraps one subclass instance named in the DebuggerTypeProxy attribute and
		/// shows its fields as plain properties in the debugger.
		/// </summary>
		internal class DocTypeDebugView { internal WingBeats.Xml.Node.DocType _obj;
			public DocTypeDebugView(WingBeats.Xml.Node.DocType obj) { _obj = obj; }
			public WingBeats.Xml.docType Item { get { return _obj.item; } }
		}

		internal class TagPairNodeDebugView { internal WingBeats.Xml.Node.TagPairNode _obj;
			public TagPairNodeDebugView(WingBeats.Xml.Node.TagPairNode obj) { _obj = obj; }
			public WingBeats.Xml.XName Item1 { get { return _obj.item1; } }
			public Microsoft.FSharp.Collections.FSharpList<Tuple<WingBeats.Xml.XName, string>> Item2 { get { return _obj.item2; } }
			public System.Collections.Generic.IEnumerable<WingBeats.Xml.Node> Item3 { get { return _obj.item3; } }
		}

		internal class SelfClosingNodeDebugView { internal WingBeats.Xml.Node.SelfClosingNode _obj;
			public SelfClosingNodeDebugView(WingBeats.Xml.Node.SelfClosingNode obj) { _obj = obj; }
			public WingBeats.Xml.XName Item1 { get { return _obj.item1; } }
			public Microsoft.FSharp.Collections.FSharpList<Tuple<WingBeats.Xml.XName, string>> Item2 { get { return _obj.item2; } }
		}

		internal class TextDebugView { internal WingBeats.Xml.Node.Text _obj;
			public TextDebugView(WingBeats.Xml.Node.Text obj) { _obj = obj; }
			public string Item { get { return _obj.item; } }
		}

		internal class LiteralTextDebugView { internal WingBeats.Xml.Node.LiteralText _obj;
			public LiteralTextDebugView(WingBeats.Xml.Node.LiteralText obj) { _obj = obj; }
			public string Item { get { return _obj.item; } }
		}

		internal class PlaceholderDebugView { internal WingBeats.Xml.Node.Placeholder _obj;
			public PlaceholderDebugView(WingBeats.Xml.Node.Placeholder obj) { _obj = obj; }
			public string Item { get { return _obj.item; } }
		}

    #endregion Debugger Type Proxies

        #endregion Nested Classes
	}

}
