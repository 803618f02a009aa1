/*
 * Defines three closed sets of choices whose ToString text is written as HTML attribute values:
 * vertical cell alignment, form encoding type and form submission method. Each type keeps a single
 * integer tag and holds one shared static instance per case, handed out by static properties,
 * while the Is properties test the tag. Equality, hashing and ordering all look only at the tag,
 * so cases sort in tag order and each case hashes to its own tag number. Instances are built once
 * in static readonly fields and nothing in them changes afterwards.
 */
using System;
using System.Collections.Generic;
using Microsoft.FSharp.Core;

namespace WingBeats.Xhtml.D {
  /// <summary>
  /// Vertical alignment with four cases, tagged Top 0, Middle 1, Bottom 2 and Baseline 3; the
  /// CompilationMapping attribute marks it for F# as a union type, so F# code can pattern-match on
  /// it.
  /// </summary>
  [System.Serializable()]
  [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
  [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public class cellVAlign : IEquatable<cellVAlign>, System.Collections.IStructuralEquatable, IComparable<cellVAlign>, IComparable, System.Collections.IStructuralComparable {
    /// <summary>
    /// The case number that every comparison, hash and ToString call reads; it is set once in the
    /// constructor and never changes.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int _tag;

    /// <summary>
    /// Internal, so code outside the assembly can only reach the four shared instances through the
    /// static properties.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    internal cellVAlign(int _tag) {
      this._tag = _tag;
    }

    /// <summary>
    /// One instance per case, shared by every caller, so two values of the same case are normally
    /// the same object as well as equal by tag.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly cellVAlign _unique_Top = new cellVAlign(0);

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly cellVAlign _unique_Middle = new cellVAlign(1);

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly cellVAlign _unique_Bottom = new cellVAlign(2);

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly cellVAlign _unique_Baseline = new cellVAlign(3);

    /// <summary>
    /// The static case properties return the shared instance and never allocate; the UnionCase
    /// attribute records the tag each one stands for.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static cellVAlign Baseline {
      [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
      get { return _unique_Baseline; }
    }

    /// <summary>
    /// The Is properties compare Tag against a fixed number, so they stay correct only while those
    /// numbers match the tags given to the shared instances.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsBaseline {
      [System.Diagnostics.DebuggerNonUserCode]
      get { return this.Tag == 3; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static cellVAlign Bottom {
      [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
      get { return _unique_Bottom; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsBottom {
      [System.Diagnostics.DebuggerNonUserCode]
      get { return this.Tag == 2; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static cellVAlign Middle {
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      get { return _unique_Middle; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsMiddle {
      [System.Diagnostics.DebuggerNonUserCode]
      get { return this.Tag == 1; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static cellVAlign Top {
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      get { return _unique_Top; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsTop {
      [System.Diagnostics.DebuggerNonUserCode]
      get { return this.Tag == 0; }
    }

    /// <summary>
    /// Public read of the case number, used by the Is properties, GetHashCode and ToString.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public int Tag {
      [System.Diagnostics.DebuggerNonUserCode]
      get { return _tag; }
    }

    /// <summary>
    /// Feeds the DebuggerDisplay attribute: it formats this value with F# structured printing, so
    /// the debugger shows the case rather than the raw tag.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    [System.Diagnostics.DebuggerNonUserCode]
    internal object __DebugDisplay() {
      return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<cellVAlign, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
    }

    /// <summary>
    /// Orders by tag, so Top &lt; Middle &lt; Bottom &lt; Baseline; a null argument sorts before
    /// any value, so for example Top.CompareTo(Bottom) compares 0 with 2 and returns -1, and
    /// Top.CompareTo(null) returns 1.
    /// </summary>
    public int CompareTo(cellVAlign obj) {
      if (this == (null)) {
        if (null == obj) {
          return 0;
        }
        else {
          return -1;
        }
      }
      else {
        if (null == obj) {
          return 1;
        }
        else {
          // Only the sign of the result matters: -1, 0 or 1, never the gap between the tags.
          var tag = this._tag;
          var otherTag = obj._tag;
          if (tag == otherTag) {
            return 0;
          }
          else {
            return (tag < otherTag ? -1 : 1);
          }
        }
      }
    }

    /// <summary>
    /// The explicit cast lets a null argument through to the typed overload, but an object of
    /// another type throws InvalidCastException here instead of returning a result.
    /// </summary>
    public int CompareTo(object obj) {
      return CompareTo((cellVAlign)obj);
    }

    /// <summary>
    /// Structural version used by IStructuralComparable; the comparer is not consulted, because the
    /// tag alone decides the order, giving the same result as the typed CompareTo.
    /// </summary>
    public int CompareTo(object obj, System.Collections.IComparer comp) {
      var otherTyped = ((cellVAlign)obj);
      if (this == (null)) {
        if ((cellVAlign)obj == null) {
          return 0;
        }
        else {
          return -1;
        }
      }
      else {
        if ((cellVAlign)obj == null) {
          return 1;
        }
        else {
          var tag = this._tag;
          var otherTag = otherTyped._tag;
          if (tag == otherTag) {
            return 0;
          }
          else {
            return (tag < otherTag ? -1 : 1);
          }
        }
      }
    }

    /// <summary>
    /// Any non-cellVAlign argument, null included, gives false without a cast; otherwise the typed
    /// Equals compares tags.
    /// </summary>
    public sealed override bool Equals(object obj) {
      var otherTyped = (obj as cellVAlign);
      if (otherTyped != null) {
        return Equals(otherTyped);
      }
      else {
        return false;
      }
    }

    /// <summary>
    /// The hash is the tag itself (Middle hashes to 1), which agrees with Equals because both
    /// depend only on the tag; the comparer argument is ignored.
    /// </summary>
    public int GetHashCode(System.Collections.IEqualityComparer comp) {
      if (this == (null)) {
        return 0;
      }
      else {
        int pe0;
        switch (this.Tag) {
          case 0:
            pe0 = 0;
            break;
          case 1:
            pe0 = 1;
            break;
          case 2:
            pe0 = 2;
            break;
          case 3:
            pe0 = 3;
            break;
          // A tag outside 0 to 3 hashes like Top.
          default:
            pe0 = 0;
            break;
        }
        return pe0;
      }
    }

    /// <summary>
    /// Routes through the structural overload with F#'s generic equality comparer, so both hash
    /// paths give the same number.
    /// </summary>
    public sealed override int GetHashCode() {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Structural equality: false for null or any other type, otherwise true only when the tags
    /// match; the comparer is not used.
    /// </summary>
    public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
      if (this == (null)) {
        return (obj == null);
      }
      else {
        var otherTyped = (obj as cellVAlign);
        if (otherTyped != null) {
          var obj_ = otherTyped;
          var tag = this._tag;
          var otherTag = obj_._tag;
          return tag == otherTag;
        }
        else {
          return false;
        }
      }
    }

    /// <summary>
    /// Produces the lowercase keyword for the case, for example Bottom gives "bottom".
    /// </summary>
    public override string ToString() {
      switch (this.Tag) {
        case 0:
          return "top";
        case 1:
          return "middle";
        case 2:
          return "bottom";
        case 3:
          return "baseline";
        // An unknown tag prints as "baseline", whereas GetHashCode treats an unknown tag like Top.
        default:
          return "baseline";
      }
    }

    /// <summary>
    /// Typed equality: a non-null value is never equal to null, and two values are equal exactly
    /// when their tags match.
    /// </summary>
    public bool Equals(cellVAlign obj) {
      if (this == (null)) {
        return (obj == null);
      }
      else {
        if (null == obj) {
          return false;
        }
        var tag = this._tag;
        var otherTag = obj._tag;
        return tag == otherTag;
      }
    }
  }



  /// <summary>
  /// Form encoding type with three cases, tagged Encoded 0, NotEncoded 1 and SpacesToPlus 2,
  /// following the same tag-only equality, hashing and ordering as cellVAlign.
  /// </summary>
  [System.Serializable()]
  [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
  [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public class encType : IEquatable<encType>, System.Collections.IStructuralEquatable, IComparable<encType>, IComparable, System.Collections.IStructuralComparable {
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int _tag;

    [System.Diagnostics.DebuggerNonUserCode]
    internal encType(int _tag) {
      this._tag = _tag;
    }

    /// <summary>
    /// Shared per-case instances; the static properties below return these and never create new
    /// ones.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly encType _unique_Encoded = new encType(0);

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly encType _unique_NotEncoded = new encType(1);

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly encType _unique_SpacesToPlus = new encType(2);

    /// <summary>
    /// Returns the shared SpacesToPlus instance, whose ToString gives "text/plain".
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static encType SpacesToPlus {
      [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
      get { return _unique_SpacesToPlus; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsSpacesToPlus {
      [System.Diagnostics.DebuggerNonUserCode]
      get { return this.Tag == 2; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static encType NotEncoded {
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      get { return _unique_NotEncoded; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsNotEncoded {
      [System.Diagnostics.DebuggerNonUserCode]
      get { return this.Tag == 1; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static encType Encoded {
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      get { return _unique_Encoded; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsEncoded {
      [System.Diagnostics.DebuggerNonUserCode]
      get { return this.Tag == 0; }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public int Tag {
      [System.Diagnostics.DebuggerNonUserCode]
      get { return _tag; }
    }

    [System.Runtime.CompilerServices.SpecialName]
    [System.Diagnostics.DebuggerNonUserCode]
    internal object __DebugDisplay() {
      return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<encType, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
    }

    /// <summary>
    /// Orders by tag, so Encoded &lt; NotEncoded &lt; SpacesToPlus, and null sorts first; for
    /// example SpacesToPlus.CompareTo(Encoded) compares 2 with 0 and returns 1.
    /// </summary>
    public int CompareTo(encType obj) {
      if (this == (null)) {
        if (null == obj) {
          return 0;
        }
        else {
          return -1;
        }
      }
      else {
        if (null == obj) {
          return 1;
        }
        else {
          var tag = this._tag;
          var otherTag = obj._tag;
          if (tag == otherTag) {
            return 0;
          }
          else {
            return (tag < otherTag ? -1 : 1);
          }
        }
      }
    }

    /// <summary>
    /// Throws InvalidCastException for an argument of another type; null is passed on to the typed
    /// overload.
    /// </summary>
    public int CompareTo(object obj) {
      return CompareTo((encType)obj);
    }

    public int CompareTo(object obj, System.Collections.IComparer comp) {
      var otherTyped = ((encType)obj);
      if (this == (null)) {
        if ((encType)obj == null) {
          return 0;
        }
        else {
          return -1;
        }
      }
      else {
        if ((encType)obj == null) {
          return 1;
        }
        else {
          var tag = this._tag;
          var otherTag = otherTyped._tag;
          if (tag == otherTag) {
            return 0;
          }
          else {
            return (tag < otherTag ? -1 : 1);
          }
        }
      }
    }

    /// <summary>
    /// Returns false for null or a different type; otherwise defers to the typed Equals.
    /// </summary>
    public sealed override bool Equals(object obj) {
      var otherTyped = (obj as encType);
      if (otherTyped != null) {
        return Equals(otherTyped);
      }
      else {
        return false;
      }
    }

    /// <summary>
    /// Hash equals the tag (NotEncoded gives 1), and any other tag hashes to 0, the same as
    /// Encoded.
    /// </summary>
    public int GetHashCode(System.Collections.IEqualityComparer comp) {
      if (this == (null)) {
        return 0;
      }
      else {
        int pe0;
        switch (this.Tag) {
          case 0:
            pe0 = 0;
            break;
          case 1:
            pe0 = 1;
            break;
          case 2:
            pe0 = 2;
            break;
          default:
            pe0 = 0;
            break;
        }
        return pe0;
      }
    }

    public sealed override int GetHashCode() {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Structural equality by tag only; the comparer argument has no effect.
    /// </summary>
    public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
      if (this == (null)) {
        return (obj == null);
      }
      else {
        var otherTyped = (obj as encType);
        if (otherTyped != null) {
          var obj_ = otherTyped;
          var tag = this._tag;
          var otherTag = obj_._tag;
          return tag == otherTag;
        }
        else {
          return false;
        }
      }
    }

    /// <summary>
    /// Maps each case to a MIME type string: Encoded to "application/x-www-form-urlencoded",
    /// NotEncoded to "multipart/form-data" and SpacesToPlus to "text/plain".
    /// </summary>
    public override string ToString() {
      switch (this.Tag) {
        case 0:
          return "application/x-www-form-urlencoded";
        case 1:
          return "multipart/form-data";
        case 2:
          return "text/plain";
        // An unknown tag falls back to the url-encoded text, matching Encoded.
        default:
          return "application/x-www-form-urlencoded";
      }
    }

    /// <summary>
    /// Equal only when both are non-null and share a tag.
    /// </summary>
    public bool Equals(encType obj) {
      if (this == (null)) {
        return (obj == null);
      }
      else {
        if (null == obj) {
          return false;
        }
        var tag = this._tag;
        var otherTag = obj._tag;
        return tag == otherTag;
      }
    }
  }



  /// <summary>
  /// Form submission method with two cases, tagged Get 0 and Post 1, using the same tag-based
  /// equality, hashing and ordering as the other two types.
  /// </summary>
  [System.Serializable()]
  [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Auto, CharSet = System.Runtime.InteropServices.CharSet.Auto)]
  [System.Diagnostics.DebuggerDisplay("{__DebugDisplay(),nq}")]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public class formMethod : IEquatable<formMethod>, System.Collections.IStructuralEquatable, IComparable<formMethod>, IComparable, System.Collections.IStructuralComparable {
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal readonly int _tag;

    [System.Diagnostics.DebuggerNonUserCode]
    internal formMethod(int _tag) {
      this._tag = _tag;
    }

    /// <summary>
    /// The two shared instances, returned by the Get and Post properties.
    /// </summary>
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly formMethod _unique_Get = new formMethod(0);

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    internal static readonly formMethod _unique_Post = new formMethod(1);

    /// <summary>
    /// Returns the shared Post instance; IsPost checks for tag 1.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static formMethod Post {
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      get { return _unique_Post; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsPost {
      [System.Diagnostics.DebuggerNonUserCode]
      get { return this.Tag == 1; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public static formMethod Get {
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      get { return _unique_Get; }
    }

    [System.Diagnostics.DebuggerNonUserCode]
    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    public bool IsGet {
      [System.Diagnostics.DebuggerNonUserCode]
      get { return this.Tag == 0; }
    }

    [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
    [System.Diagnostics.DebuggerNonUserCode]
    public int Tag {
      [System.Diagnostics.DebuggerNonUserCode]
      get { return _tag; }
    }

    [System.Runtime.CompilerServices.SpecialName]
    [System.Diagnostics.DebuggerNonUserCode]
    internal object __DebugDisplay() {
      return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<formMethod, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
    }

    /// <summary>
    /// Get sorts before Post because 0 &lt; 1, and null sorts before both; Post.CompareTo(Get)
    /// returns 1.
    /// </summary>
    public int CompareTo(formMethod obj) {
      if (this == (null)) {
        if (null == obj) {
          return 0;
        }
        else {
          return -1;
        }
      }
      else {
        if (null == obj) {
          return 1;
        }
        else {
          var tag = this._tag;
          var otherTag = obj._tag;
          if (tag == otherTag) {
            return 0;
          }
          else {
            return (tag < otherTag ? -1 : 1);
          }
        }
      }
    }

    public int CompareTo(object obj) {
      return CompareTo((formMethod)obj);
    }

    /// <summary>
    /// Structural comparison by tag alone; the comparer is not used and a wrong-typed argument
    /// throws at the cast.
    /// </summary>
    public int CompareTo(object obj, System.Collections.IComparer comp) {
      var otherTyped = ((formMethod)obj);
      if (this == (null)) {
        if ((formMethod)obj == null) {
          return 0;
        }
        else {
          return -1;
        }
      }
      else {
        if ((formMethod)obj == null) {
          return 1;
        }
        else {
          var tag = this._tag;
          var otherTag = otherTyped._tag;
          if (tag == otherTag) {
            return 0;
          }
          else {
            return (tag < otherTag ? -1 : 1);
          }
        }
      }
    }

    public sealed override bool Equals(object obj) {
      var otherTyped = (obj as formMethod);
      if (otherTyped != null) {
        return Equals(otherTyped);
      }
      else {
        return false;
      }
    }

    /// <summary>
    /// Get hashes to 0 and Post to 1, the same as their tags.
    /// </summary>
    public int GetHashCode(System.Collections.IEqualityComparer comp) {
      if (this == (null)) {
        return 0;
      }
      else {
        int pe0;
        switch (this.Tag) {
          case 0:
            pe0 = 0;
            break;
          case 1:
            pe0 = 1;
            break;
          // Any other tag hashes like Get.
          default:
            pe0 = 0;
            break;
        }
        return pe0;
      }
    }

    public sealed override int GetHashCode() {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    public bool Equals(object obj, System.Collections.IEqualityComparer comp) {
      if (this == (null)) {
        return (obj == null);
      }
      else {
        var otherTyped = (obj as formMethod);
        if (otherTyped != null) {
          var obj_ = otherTyped;
          var tag = this._tag;
          var otherTag = obj_._tag;
          return tag == otherTag;
        }
        else {
          return false;
        }
      }
    }

    /// <summary>
    /// Only tag 1 prints "post"; every other tag prints "get", so Get and any unknown tag give the
    /// same text.
    /// </summary>
    public override string ToString() {
      switch (this.Tag) {
        case 1:
          return "post";
        // The default branch doubles as the Get case.
        default:
          return "get";
      }
    }

    /// <summary>
    /// Typed equality by tag, false when only one side is null.
    /// </summary>
    public bool Equals(formMethod obj) {
      if (this == (null)) {
        return (obj == null);
      }
      else {
        if (null == obj) {
          return false;
        }
        var tag = this._tag;
        var otherTag = obj._tag;
        return tag == otherTag;
      }
    }
  }

}
