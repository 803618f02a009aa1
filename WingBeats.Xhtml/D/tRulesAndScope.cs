/*
 * Defines two fixed sets of named values, tRules with five cases and scope with four, each exposed
 * as static properties that return one shared instance per case. A value carries only an integer
 * tag, and equality, hashing, ordering and the Is… tests all read that tag alone. ToString turns
 * each case into a lowercase keyword such as "rows" or "colgroup", while the debugger view formats
 * the value through the F# printf "%A" formatter instead.
 */
namespace WingBeats.Xhtml.D
{
  using System;
  using System.Collections;
  using System.Collections.Generic;
  using System.Diagnostics;
  using System.Runtime.CompilerServices;
  using System.Runtime.InteropServices;
  using Microsoft.FSharp.Core;

  /// <summary>
  /// Five cases, tags 0 to 4 in the order None, Groups, Rows, Cols, All; that tag order is also the
  /// sort order used by CompareTo.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public class tRules : IEquatable<tRules>, IStructuralEquatable, IComparable<tRules>, IComparable, IStructuralComparable {
    /// <summary>
    /// The case number, set once in the constructor; every comparison, hash and text conversion
    /// below depends only on this field.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly int _tag;
    /// <summary>
    /// One instance per case is built when the type is first used, so repeated reads of the same
    /// case property yield the same object.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly tRules _unique_None = new tRules(0);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly tRules _unique_Groups = new tRules(1);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly tRules _unique_Rows = new tRules(2);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly tRules _unique_Cols = new tRules(3);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly tRules _unique_All = new tRules(4);

    /// <summary>
    /// Stores the tag exactly as given; the shared fields above pass only 0 to 4, the range that
    /// ToString and the Is… properties recognise.
    /// </summary>
    [DebuggerNonUserCode]
    internal tRules(int _tag) {
      this._tag = _tag;
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static tRules All {
      [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
      get {
        return _unique_All;
      }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsAll {
      [DebuggerNonUserCode]
      get {
        return Tag == 4;
      }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static tRules Cols {
      [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
      get {
        return _unique_Cols;
      }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsCols {
      [DebuggerNonUserCode]
      get {
        return Tag == 3;
      }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static tRules Rows {
      [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
      get {
        return _unique_Rows;
      }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsRows {
      [DebuggerNonUserCode]
      get {
        return Tag == 2;
      }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static tRules Groups {
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      get {
        return _unique_Groups;
      }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsGroups {
      [DebuggerNonUserCode]
      get {
        return Tag == 1;
      }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static tRules None {
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      get {
        return _unique_None;
      }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsNone {
      [DebuggerNonUserCode]
      get {
        return Tag == 0;
      }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int Tag {
      [DebuggerNonUserCode]
      get {
        return _tag;
      }
    }

    [SpecialName]
    [DebuggerNonUserCode]
    internal object __DebugDisplay() {
      var format = new PrintfFormat<FSharpFunc<tRules, string>, Unit, string, string, string>("%+0.8A");
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<tRules, string>>(format).Invoke(this);
    }

    /// <summary>
    /// Null sorts below every case, so the result is 1. Otherwise the result is the tag difference:
    /// Rows (2) against All (4) gives -2, and Cols (3) against Groups (1) gives 2.
    /// </summary>
    public int CompareTo(tRules obj) {
      if (obj == null) {
        return 1;
      }
      int thisTag = _tag;
      int otherTag = obj._tag;
      return thisTag == otherTag ? 0 : thisTag - otherTag;
    }

    /// <summary>
    /// A null argument casts to null and yields 1, but an argument of another type throws
    /// InvalidCastException at the cast.
    /// </summary>
    public int CompareTo(object obj) {
      return CompareTo((tRules)obj);
    }

    /// <summary>
    /// The comparer is not consulted, so the result always equals the typed CompareTo on the same
    /// argument.
    /// </summary>
    public int CompareTo(object obj, IComparer comp) {
      return CompareTo((tRules)obj);
    }

    /// <summary>
    /// The hash is the tag itself, so None hashes to 0 and All to 4, which agrees with Equals
    /// because both use the tag alone.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp) {
      return _tag;
    }

    public sealed override int GetHashCode() {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Null or any non-tRules object gives false; the comparer is not consulted.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp) {
      tRules other = obj as tRules;
      if (other == null) {
        return false;
      }
      return _tag == other._tag;
    }

    /// <summary>
    /// Tags 0 to 3 have their own branch, so the default branch yields "all" for tag 4 and for any
    /// other tag.
    /// </summary>
    public override string ToString() {
      switch (Tag) {
        case 0:
          return "none";
        case 1:
          return "groups";
        case 2:
          return "rows";
        case 3:
          return "cols";
        default:
          return "all";
      }
    }

    /// <summary>
    /// Two tRules with the same tag are equal even when they are different objects; null is never
    /// equal.
    /// </summary>
    public bool Equals(tRules obj) {
      if (obj == null) {
        return false;
      }
      return _tag == obj._tag;
    }

    /// <summary>
    /// Filters out null and other types first, then defers to the typed Equals.
    /// </summary>
    public sealed override bool Equals(object obj) {
      tRules other = obj as tRules;
      if (other == null) {
        return false;
      }
      return Equals(other);
    }
  }

  /// <summary>
  /// Four cases, tags 0 to 3 in the order Col, ColGroup, Row, RowGroup, which also sets the
  /// CompareTo order.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  [CompilationMapping(SourceConstructFlags.SumType)]
  public class scope : IEquatable<scope>, IStructuralEquatable, IComparable<scope>, IComparable, IStructuralComparable {
    /// <summary>
    /// The case number, read by every comparison, hash and text conversion in this type.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly int _tag;
    /// <summary>
    /// Shared single instances, one per case, returned by the matching static properties.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly scope _unique_Col = new scope(0);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly scope _unique_ColGroup = new scope(1);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly scope _unique_Row = new scope(2);
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly scope _unique_RowGroup = new scope(3);

    /// <summary>
    /// Stores the tag as given; the shared fields pass 0 to 3 only.
    /// </summary>
    [DebuggerNonUserCode]
    internal scope(int _tag) {
      this._tag = _tag;
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static scope RowGroup {
      [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
      get {
        return _unique_RowGroup;
      }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsRowGroup {
      [DebuggerNonUserCode]
      get {
        return Tag == 3;
      }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static scope Row {
      [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
      get {
        return _unique_Row;
      }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsRow {
      [DebuggerNonUserCode]
      get {
        return Tag == 2;
      }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static scope ColGroup {
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      get {
        return _unique_ColGroup;
      }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsColGroup {
      [DebuggerNonUserCode]
      get {
        return Tag == 1;
      }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static scope Col {
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      get {
        return _unique_Col;
      }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsCol {
      [DebuggerNonUserCode]
      get {
        return Tag == 0;
      }
    }
    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public int Tag {
      [DebuggerNonUserCode]
      get {
        return _tag;
      }
    }

    [SpecialName]
    [DebuggerNonUserCode]
    internal object __DebugDisplay() {
      var format = new PrintfFormat<FSharpFunc<scope, string>, Unit, string, string, string>("%+0.8A");
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<scope, string>>(format).Invoke(this);
    }

    /// <summary>
    /// Null compares lower, giving 1; otherwise the tags are subtracted, e.g. Col (0) against
    /// RowGroup (3) gives -3.
    /// </summary>
    public int CompareTo(scope obj) {
      if (obj == null) {
        return 1;
      }
      int thisTag = _tag;
      int otherTag = obj._tag;
      return thisTag == otherTag ? 0 : thisTag - otherTag;
    }

    /// <summary>
    /// Null becomes 1 through the typed overload; a value of another type throws
    /// InvalidCastException.
    /// </summary>
    public int CompareTo(object obj) {
      return CompareTo((scope)obj);
    }

    /// <summary>
    /// Ignores the comparer and returns the typed comparison.
    /// </summary>
    public int CompareTo(object obj, IComparer comp) {
      return CompareTo((scope)obj);
    }

    /// <summary>
    /// Returns the tag, so each case has a distinct hash from 0 to 3, matching tag-based Equals.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp) {
      return _tag;
    }

    public sealed override int GetHashCode() {
      return GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Returns false for null or non-scope input and otherwise compares tags.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp) {
      scope other = obj as scope;
      if (other == null) {
        return false;
      }
      return _tag == other._tag;
    }

    /// <summary>
    /// Unlike tRules, the default branch here stands for tag 0, so "col" is returned for Col and
    /// for any tag outside 1 to 3.
    /// </summary>
    public override string ToString() {
      switch (Tag) {
        case 1:
          return "colgroup";
        case 2:
          return "row";
        case 3:
          return "rowgroup";
        default:
          return "col";
      }
    }

    /// <summary>
    /// Tag equality decides, so distinct scope objects with the same tag count as equal.
    /// </summary>
    public bool Equals(scope obj) {
      if (obj == null) {
        return false;
      }
      return _tag == obj._tag;
    }

    /// <summary>
    /// Rejects null and other types, then uses the typed Equals.
    /// </summary>
    public sealed override bool Equals(object obj) {
      scope other = obj as scope;
      if (other == null) {
        return false;
      }
      return Equals(other);
    }
  }
}
