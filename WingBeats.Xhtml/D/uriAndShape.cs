/*
 * Models two closed sets of values as class hierarchies with value semantics. The first is a URI
 * that is either an arbitrary string or a fixed XHTML namespace. The second is an area shape that
 * is one of four fixed kinds. Each type derives an integer tag from the case and checks it first
 * in equality, ordering and hashing, then compares any payload. Shared static instances stand for
 * every case without data, so callers never construct them. Rendering through ToString yields the
 * text form of each value.
 */
using System;
using Microsoft.FSharp.Core;

namespace WingBeats.Xhtml.D
{
  /// <summary>
  /// Either a Url holding a string or the single XhtmlNS value; the internal constructor keeps all
  /// subclasses inside this type, so the tag logic below can treat every non-_XhtmlNS instance as a
  /// Url.
  /// </summary>
  [Serializable]
  [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
  [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
  public abstract class uri : IEquatable<uri>, global::System.Collections.IStructuralEquatable, IComparable<uri>, IComparable, global::System.Collections.IStructuralComparable
  {
    /// <summary>
    /// The one shared XhtmlNS instance, created once when the type initializes; XhtmlNS returns it
    /// rather than allocating.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly uri _unique_XhtmlNS = new _XhtmlNS();

    /// <summary>
    /// Internal, so code outside the assembly obtains values only through XhtmlNS and NewUrl.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal uri()
    {
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static uri XhtmlNS
    {
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
      get
      {
        return _unique_XhtmlNS;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsXhtmlNS
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return this is _XhtmlNS;
      }
    }

    /// <summary>
    /// Every call allocates a new Url, so two Urls with equal text are different references; use
    /// Equals or CompareTo, not reference equality, to compare them.
    /// </summary>
    [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
    public static uri NewUrl(string item)
    {
      return new Url(item);
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsUrl
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return this is Url;
      }
    }

    /// <summary>
    /// The tag is derived from the runtime type rather than stored: 1 for _XhtmlNS and 0 otherwise,
    /// which matches the case numbers on the XhtmlNS and NewUrl members.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int Tag
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get
      {
        int _Tag;
        if (this is _XhtmlNS)
        {
          _Tag = 1;
        }
        else
        {
          _Tag = 0;
        }
        return _Tag;
      }
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal object __DebugDisplay()
    {
      // Used by the DebuggerDisplay attribute; renders the value with the FSharp.Core %A
      // structured format, with the + flag and 0.8 width and precision.
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<uri, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<uri, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>("%+0.8A")).Invoke(this);
    }

    /// <summary>
    /// Orders first by tag and then, for two Urls, by ordinal comparison of their strings; a null
    /// argument sorts below any value, so this returns 1.
    /// </summary>
    public int CompareTo(uri obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          int _tag;
          if (this is _XhtmlNS)
          {
            _tag = 1;
          }
          else
          {
            _tag = 0;
          }
          int _tag2;
          if (obj is _XhtmlNS)
          {
            _tag2 = 1;
          }
          else
          {
            _tag2 = 0;
          }
          // Equal tags mean both sides are the same case, so casting obj to Url below cannot fail
          // when this is a Url.
          if (_tag == _tag2)
          {
            if (this is Url)
            {
              Url _this2 = (Url)this;
              Url obj3 = (Url)obj;
              // Ordinal comparison is culture-independent: for example "B" sorts before "a",
              // because 'B' is 66 and 'a' is 97.
              return string.CompareOrdinal(_this2.item, obj3.item);
            }
            // Both sides are the XhtmlNS case, which has no payload.
            return 0;
          }
          // Url (0) against XhtmlNS (1) gives -1, so every Url sorts before the namespace value.
          return _tag - _tag2;
        }
        return 1;
      }
      if (obj != null)
      {
        return -1;
      }
      return 0;
    }

    /// <summary>
    /// A null obj casts to a null uri and compares as 1; an object of any other type makes the cast
    /// throw InvalidCastException.
    /// </summary>
    public int CompareTo(object obj)
    {
      return CompareTo((uri)obj);
    }

    /// <summary>
    /// Gives the same result as CompareTo(uri); the comparer argument is not consulted, and the
    /// string payloads are compared ordinally.
    /// </summary>
    public int CompareTo(object obj, global::System.Collections.IComparer comp)
    {
      uri obj3 = (uri)obj;
      if (this != null)
      {
        if (obj3 != null)
        {
          int _tag;
          if (this is _XhtmlNS)
          {
            _tag = 1;
          }
          else
          {
            _tag = 0;
          }
          int _tag2;
          if (obj3 is _XhtmlNS)
          {
            _tag2 = 1;
          }
          else
          {
            _tag2 = 0;
          }
          if (_tag == _tag2)
          {
            if (this is Url)
            {
              Url _this2 = (Url)this;
              Url obj4 = (Url)obj3;
              return string.CompareOrdinal(_this2.item, obj4.item);
            }
            return 0;
          }
          return _tag - _tag2;
        }
        return 1;
      }
      if (obj3 != null)
      {
        return -1;
      }
      return 0;
    }

    /// <summary>
    /// Hashes a Url from its string and returns the constant 1 for XhtmlNS; the comparer argument
    /// is not used, so the result matches the parameterless GetHashCode.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp)
    {
      if (this != null)
      {
        int num = 0;
        if (this is Url)
        {
          Url _this = (Url)this;
          num = 0;
          int item = -1640531527;
          string text = _this.item;
          int num2;
          if (text != null)
          {
            num2 = text.GetHashCode();
          }
          else
          {
            num2 = 0;
          }
          // Because num is 0 here, both shifts contribute 0 and the hash is simply the constant
          // plus the string's hash; a null item therefore hashes to -1640531527.
          num = item + (num2 + (num << 6) + (num >> 2));
          return num;
        }
        num = 1;
        return num;
      }
      return 0;
    }

    /// <summary>
    /// Routes through the structural overload so both hashing paths agree, and agree with Equals on
    /// equal strings.
    /// </summary>
    public sealed override int GetHashCode()
    {
      return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Equal only when both are the same case and, for Urls, their strings are equal; a non-uri or
    /// null obj gives false.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
    {
      if (this != null)
      {
        uri _obj2 = obj as uri;
        if (_obj2 != null)
        {
          int _tag;
          if (this is _XhtmlNS)
          {
            _tag = 1;
          }
          else
          {
            _tag = 0;
          }
          int _tag2;
          if (_obj2 is _XhtmlNS)
          {
            _tag2 = 1;
          }
          else
          {
            _tag2 = 0;
          }
          if (_tag == _tag2)
          {
            if (this is Url)
            {
              Url _this2 = (Url)this;
              Url obj3 = (Url)_obj2;
              // string.Equals is ordinal and case-sensitive, so "A" and "a" are different Urls
              // even though the two texts may be treated as equivalent elsewhere.
              return string.Equals(_this2.item, obj3.item);
            }
            return true;
          }
          return false;
        }
        return false;
      }
      return obj == null;
    }

    /// <summary>
    /// A Url renders as its raw string unchanged (null if it was built with null); the XhtmlNS case
    /// renders as the fixed namespace URI below.
    /// </summary>
    public override string ToString()
    {
      if (!(this is Url))
      {
        return "http://www.w3.org/1999/xhtml";
      }
      string item = ((Url)this).item;
      return item;
    }

    /// <summary>
    /// Same rules as the structural Equals overload, but typed, so no cast or type test of the
    /// argument is needed.
    /// </summary>
    public bool Equals(uri obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          int _tag;
          if (this is _XhtmlNS)
          {
            _tag = 1;
          }
          else
          {
            _tag = 0;
          }
          int _tag2;
          if (obj is _XhtmlNS)
          {
            _tag2 = 1;
          }
          else
          {
            _tag2 = 0;
          }
          if (_tag == _tag2)
          {
            if (this is Url)
            {
              Url _this2 = (Url)this;
              Url obj3 = (Url)obj;
              return string.Equals(_this2.item, obj3.item);
            }
            return true;
          }
          return false;
        }
        return false;
      }
      return obj == null;
    }

    /// <summary>
    /// Returns false for null or for any object that is not a uri before delegating to the typed
    /// overload.
    /// </summary>
    public sealed override bool Equals(object obj)
    {
      uri _obj = obj as uri;
      if (_obj != null)
      {
        return Equals(_obj);
      }
      return false;
    }

    /// <summary>
    /// The string-carrying case; it is public, so callers can test for it with IsUrl and read Item
    /// after casting.
    /// </summary>
    [Serializable]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::System.Diagnostics.DebuggerTypeProxy(typeof(global::WingBeats.Xhtml.D.uri.UrlDebugTypeProxy))]
    [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    public class Url : uri
    {
      /// <summary>
      /// Set only in the constructor and never reassigned, so the string used for equality, hashing
      /// and ordering stays fixed for the object's lifetime.
      /// </summary>
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal readonly string item;

      [global::System.Diagnostics.DebuggerNonUserCode]
      internal Url(string item)
      {
        this.item = item;
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public string Item
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return item;
        }
      }
    }

    /// <summary>
    /// The payload-free case; its internal constructor means the shared instance in _unique_XhtmlNS
    /// is the only one code outside this assembly can reach.
    /// </summary>
    [Serializable]
    [global::System.Runtime.CompilerServices.SpecialName]
    [global::System.Diagnostics.DebuggerTypeProxy(typeof(global::WingBeats.Xhtml.D.uri.XhtmlNSDebugTypeProxy))]
    [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
    internal class _XhtmlNS : uri
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      internal _XhtmlNS()
      {
      }
    }

    /// <summary>
    /// Shows the debugger an Item property in place of the hidden item field.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal class UrlDebugTypeProxy
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal Url _obj;

      [global::System.Diagnostics.DebuggerNonUserCode]
      public UrlDebugTypeProxy(Url obj)
      {
        _obj = obj;
      }

      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.Field, 0, 0)]
      [global::System.Diagnostics.DebuggerNonUserCode]
      public string Item
      {
        [global::System.Diagnostics.DebuggerNonUserCode]
        get
        {
          return _obj.item;
        }
      }
    }

    /// <summary>
    /// Debugger view for XhtmlNS; it exposes no members because the case carries no data.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal class XhtmlNSDebugTypeProxy
    {
      [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
      internal _XhtmlNS _obj;

      [global::System.Diagnostics.DebuggerNonUserCode]
      public XhtmlNSDebugTypeProxy(_XhtmlNS obj)
      {
        _obj = obj;
      }
    }
  }

  /// <summary>
  /// A four-case enumeration stored as an integer tag: Default 0, Rect 1, Circle 2, Poly 3; all
  /// behavior compares or switches on that tag.
  /// </summary>
  [Serializable]
  [global::System.Runtime.InteropServices.StructLayout(global::System.Runtime.InteropServices.LayoutKind.Auto, CharSet = global::System.Runtime.InteropServices.CharSet.Auto)]
  [global::System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
  [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.SumType)]
  public class shape : IEquatable<shape>, global::System.Collections.IStructuralEquatable, IComparable<shape>, IComparable, global::System.Collections.IStructuralComparable
  {
    /// <summary>
    /// Identifies the case; equality, ordering and hashing read only this field.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int _tag;

    /// <summary>
    /// One shared instance per case, built once when the type initializes; the static case
    /// properties return these.
    /// </summary>
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly shape _unique_Default = new shape(0);

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly shape _unique_Rect = new shape(1);

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly shape _unique_Circle = new shape(2);

    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly shape _unique_Poly = new shape(3);

    /// <summary>
    /// Internal, so outside code obtains shapes only through Default, Rect, Circle and Poly; an
    /// instance built here with a known tag still equals the shared one.
    /// </summary>
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal shape(int _tag)
    {
      this._tag = _tag;
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static shape Poly
    {
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 3)]
      get
      {
        return _unique_Poly;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsPoly
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return Tag == 3;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static shape Circle
    {
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 2)]
      get
      {
        return _unique_Circle;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsCircle
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return Tag == 2;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static shape Rect
    {
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 1)]
      get
      {
        return _unique_Rect;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsRect
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return Tag == 1;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public static shape Default
    {
      [global::Microsoft.FSharp.Core.CompilationMapping(global::Microsoft.FSharp.Core.SourceConstructFlags.UnionCase, 0)]
      get
      {
        return _unique_Default;
      }
    }
    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsDefault
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return Tag == 0;
      }
    }

    [global::System.Diagnostics.DebuggerNonUserCode]
    [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
    public int Tag
    {
      [global::System.Diagnostics.DebuggerNonUserCode]
      get
      {
        return _tag;
      }
    }

    [global::System.Runtime.CompilerServices.SpecialName]
    [global::System.Diagnostics.DebuggerNonUserCode]
    internal object __DebugDisplay()
    {
      return global::Microsoft.FSharp.Core.ExtraTopLevelOperators.PrintFormatToString<global::Microsoft.FSharp.Core.FSharpFunc<shape, string>>(new global::Microsoft.FSharp.Core.PrintfFormat<global::Microsoft.FSharp.Core.FSharpFunc<shape, string>, global::Microsoft.FSharp.Core.Unit, string, string, string>("%+0.8A")).Invoke(this);
    }

    /// <summary>
    /// Orders purely by tag, so Default &lt; Rect &lt; Circle &lt; Poly; for example, Circle
    /// against Rect gives 2 - 1 = 1, and any shape against null gives 1.
    /// </summary>
    public int CompareTo(shape obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          int tag = _tag;
          int tag2 = obj._tag;
          if (tag == tag2)
          {
            return 0;
          }
          return tag - tag2;
        }
        return 1;
      }
      if (obj != null)
      {
        return -1;
      }
      return 0;
    }

    public int CompareTo(object obj)
    {
      return CompareTo((shape)obj);
    }

    /// <summary>
    /// Same ordering as CompareTo(shape); a non-shape argument makes the cast throw, and the
    /// comparer argument is ignored.
    /// </summary>
    public int CompareTo(object obj, global::System.Collections.IComparer comp)
    {
      shape obj2 = (shape)obj;
      if (this != null)
      {
        if (obj2 != null)
        {
          int tag = _tag;
          int tag2 = obj2._tag;
          if (tag == tag2)
          {
            return 0;
          }
          return tag - tag2;
        }
        return 1;
      }
      if (obj2 != null)
      {
        return -1;
      }
      return 0;
    }

    /// <summary>
    /// The hash is the tag itself (0 to 3), which is consistent with tag-only equality.
    /// </summary>
    public int GetHashCode(global::System.Collections.IEqualityComparer comp)
    {
      if (this != null)
      {
        int num = 0;
        switch (Tag)
        {
          case 0:
            {
              num = 0;
              return num;
            }
          case 1:
            {
              num = 1;
              return num;
            }
          case 2:
            {
              num = 2;
              return num;
            }
          case 3:
            {
              num = 3;
              return num;
            }
        }
        // Reached only for a tag outside 0 to 3, which then hashes to 0.
        return num;
      }
      return 0;
    }

    public sealed override int GetHashCode()
    {
      return GetHashCode(global::Microsoft.FSharp.Core.LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Two shapes are equal exactly when their tags match; a null or non-shape obj gives false.
    /// </summary>
    public bool Equals(object obj, global::System.Collections.IEqualityComparer comp)
    {
      if (this != null)
      {
        shape _obj2 = obj as shape;
        if (_obj2 != null)
        {
          int tag = _tag;
          int tag2 = _obj2._tag;
          return tag == tag2;
        }
        return false;
      }
      return obj == null;
    }

    /// <summary>
    /// Returns the lower-case keyword for each case: Default gives "default", Rect gives "rect",
    /// Circle gives "circle", and Poly gives "poly".
    /// </summary>
    public override string ToString()
    {
      switch (Tag)
      {
        case 0:
          return "default";
        case 1:
          return "rect";
        case 2:
          return "circle";
        case 3:
          return "poly";
      }
      // A tag outside 0 to 3 also renders as "default".
      return "default";
    }

    /// <summary>
    /// Compares tags, not references, so equality does not depend on using the shared case
    /// instances.
    /// </summary>
    public bool Equals(shape obj)
    {
      if (this != null)
      {
        if (obj != null)
        {
          int tag = _tag;
          int tag2 = obj._tag;
          return tag == tag2;
        }
        return false;
      }
      return obj == null;
    }

    /// <summary>
    /// Returns false for null or any non-shape object, otherwise delegates to the typed comparison
    /// of tags.
    /// </summary>
    public sealed override bool Equals(object obj)
    {
      shape _obj = obj as shape;
      if (_obj != null)
      {
        return Equals(_obj);
      }
      return false;
    }
  }
}
