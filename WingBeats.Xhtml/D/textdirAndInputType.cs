/*
 * Defines two closed sets of values, a text direction and an input control kind. Each is a class
 * that holds one integer tag, with one shared instance per case kept in a static field. Callers
 * reach the instances only through the static case properties, and read the tag back through Tag
 * and the Is* properties. Equality, hashing and ordering all look at the tag alone, so two
 * instances with the same tag are equal and sort by case number, with null first. ToString turns
 * the tag into a lowercase word such as "rtl" or "checkbox".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

using Microsoft.FSharp.Core;


namespace WingBeats.Xhtml.D
{
  /// <summary>
  /// Text direction with two cases, Rtl as tag 0 and Ltr as tag 1. The CompilationMapping
  /// attributes mark the class as an F# sum type and give each case getter its case number.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  [CompilationMapping(SourceConstructFlags.SumType)]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  public class textdir : IEquatable<textdir>, IStructuralEquatable, IComparable<textdir>, IComparable, IStructuralComparable
  {
    /// <summary>
    /// The case number, set once in the constructor. It is the only instance state, so it alone
    /// decides equality, hash and order.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly int _tag;

    /// <summary>
    /// Shared Rtl instance (tag 0), returned by every Rtl access; the Ltr counterpart is declared
    /// further down.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly textdir _unique_Rtl = new textdir(0);

    /// <summary>
    /// Internal, so code outside the assembly must use Rtl or Ltr. A tag other than 0 or 1 passed
    /// here would print as "ltr" and hash as 1.
    /// </summary>
    [DebuggerNonUserCode]
    internal textdir(int _tag)
    {
      this._tag = _tag;
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static textdir Ltr
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      get
      {
        return _unique_Ltr;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsLtr
    {
      [DebuggerNonUserCode]
      get
      {
        // Tests the tag rather than the reference, so any instance carrying tag 1 counts as Ltr,
        // not only the shared one.
        return _tag == 1;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly textdir _unique_Ltr = new textdir(1);

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static textdir Rtl
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      get
      {
        return _unique_Rtl;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsRtl
    {
      [DebuggerNonUserCode]
      get
      {
        return _tag == 0;
      }
    }

    /// <summary>
    /// Raw case number, 0 for Rtl and 1 for Ltr, which the switches in GetHashCode and ToString
    /// branch on.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public int Tag
    {
      [DebuggerNonUserCode]
      get
      {
        return _tag;
      }
    }

    /// <summary>
    /// Backs the DebuggerDisplay attribute: it builds an F# printf formatter with the structured %A
    /// format and applies it to this instance, so the debugger shows the case the way F# prints it.
    /// </summary>
    [DebuggerNonUserCode]
    [SpecialName]
    internal object __DebugDisplay()
    {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<textdir, string>>(
        new PrintfFormat<FSharpFunc<textdir, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
    }

    /// <summary>
    /// Orders by tag, so Rtl (0) sorts before Ltr (1), and a null argument sorts before any
    /// instance, giving 1. Example: Rtl.CompareTo(Ltr) compares 0 with 1 and returns -1.
    /// </summary>
    public int CompareTo(textdir obj)
    {
      if (this == null)
      {
        if (obj == null)
          return 0;
        else
          return -1;
      }
      else
        if (obj == null)
          return 1;
        else
        {
          var tag = _tag;
          var objTag = obj._tag;
          // The result is always -1, 0 or 1 rather than the difference of the tags.
          if (tag == objTag)
            return 0;
          else
            return (tag < objTag) ? (-1) : 1;
        }
    }

    public int CompareTo(object obj)
    {
      // The cast throws InvalidCastException when obj is another type, while null casts to a null
      // textdir and so yields 1.
      return this.CompareTo((textdir)obj);
    }

    /// <summary>
    /// Same ordering as the typed CompareTo. The comparer argument is not consulted, because the
    /// tag is a plain integer.
    /// </summary>
    public int CompareTo(object obj, IComparer comp)
    {
      var tobj2 = (textdir)obj;
      if (this == null)
      {
        if (tobj2 == null)
          return 0;
        else
          return -1;
      }
      else
        if (tobj2 == null)
          return 1;
        else
        {
          var tag = _tag;
          var objTag = tobj2._tag;
          if (tag == objTag)
            return 0;
          else
            return (tag < objTag) ? (-1) : 1;
        }
    }

    /// <summary>
    /// Rtl hashes to 0. Ltr, and any other tag, falls to the default branch and hashes to 1. The
    /// comparer is not used.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp)
    {
      if (this == null)
      {
        return 0;
      }
      else
      {
        switch (Tag)
        {
          case 0:
            {
              return 0;
            }
          default:
            {
              return 1;
            }
        }
      }

    }

    public sealed override int GetHashCode()
    {
      // Routes through the structural overload so both hashing entry points agree, which hashed
      // collections need to stay consistent with Equals.
      return ((IStructuralEquatable)this).GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// True only when obj is a textdir with the same tag; any other type, and null, give false. The
    /// comparer is ignored.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp)
    {
      if (this == null)
      {
        return obj == null;
      }
      else
      {
        var objTokens = obj as textdir;
        if (objTokens != null)
        {
          var tmp = objTokens;
          var tag = _tag;
          var objTag = tmp._tag;
          return tag == objTag;
        }
        else
        {
          return false;
        }
      }
    }

    /// <summary>
    /// Tag 0 yields "rtl", and every other tag yields "ltr".
    /// </summary>
    public override string ToString()
    {
      switch (Tag)
      {
        case 0:
          return "rtl";
        default:
          return "ltr";
      }
    }

    /// <summary>
    /// Typed equality by tag; a null argument never equals an instance.
    /// </summary>
    public bool Equals(textdir obj)
    {
      if (this == null)
      {
        return obj == null;
      }
      else if (obj != null)
      {
        var tag1 = this._tag;
        var tag2 = obj._tag;
        return tag1 == tag2;
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// Uses an as-cast and then the typed Equals, so null and non-textdir arguments return false
    /// instead of throwing.
    /// </summary>
    public sealed override bool Equals(object obj)
    {
      var objTokens = obj as textdir;
      if (objTokens != null)
      {
        return Equals(objTokens);
      }
      else
      {
        return false;
      }
    }
  }
}

namespace WingBeats.Xhtml.D
{
  /// <summary>
  /// Input control kind with ten cases, numbered by their CompilationMapping values: Button 0,
  /// CheckBox 1, File 2, Hidden 3, Image 4, Password 5, Radio 6, Reset 7, Submit 8, Text 9. It
  /// follows the same single-tag pattern as textdir.
  /// </summary>
  [Serializable]
  [StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
  [CompilationMapping(SourceConstructFlags.SumType)]
  [DebuggerDisplay("{__DebugDisplay(),nq}")]
  public class inputType : IEquatable<inputType>, IStructuralEquatable, IComparable<inputType>, IComparable, IStructuralComparable
  {
    /// <summary>
    /// Case number, 0 to 9 for the shared instances; it is the only instance state.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal readonly int _tag;

    /// <summary>
    /// The shared instances are spread through the class, but there is one per case, built once
    /// when the type initializes. The tag passed to each must match its getter's CompilationMapping
    /// number and its ToString branch, or printing and matching would disagree.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly inputType _unique_Button = new inputType(0);

    /// <summary>
    /// Internal, so code outside the assembly must use the ten static properties.
    /// </summary>
    [DebuggerNonUserCode]
    internal inputType(int _tag)
    {
      this._tag = _tag;
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static inputType Text
    {
      // Text is case 9, the highest tag, so it sorts after every other kind.
      [CompilationMapping(SourceConstructFlags.UnionCase, 9)]
      get
      {
        return _unique_Text;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsText
    {
      [DebuggerNonUserCode]
      get
      {
        // Compares tags, so any instance with tag 9 reports true, not only the shared one.
        return _tag == 9;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static inputType Submit
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 8)]
      get
      {
        return _unique_Submit;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsSubmit
    {
      [DebuggerNonUserCode]
      get
      {
        return _tag == 8;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static inputType Reset
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 7)]
      get
      {
        return _unique_Reset;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsReset
    {
      [DebuggerNonUserCode]
      get
      {
        return _tag == 7;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static inputType Radio
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 6)]
      get
      {
        return _unique_Radio;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsRadio
    {
      [DebuggerNonUserCode]
      get
      {
        return _tag == 6;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static inputType Password
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 5)]
      get
      {
        return _unique_Password;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsPassword
    {
      [DebuggerNonUserCode]
      get
      {
        return _tag == 5;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly inputType _unique_Text = new inputType(9);

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static inputType Image
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 4)]
      get
      {
        return _unique_Image;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsImage
    {
      [DebuggerNonUserCode]
      get
      {
        return _tag == 4;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly inputType _unique_Submit = new inputType(8);

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static inputType Hidden
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 3)]
      get
      {
        return _unique_Hidden;
      }
    }

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public bool IsHidden
    {
      [DebuggerNonUserCode]
      get
      {
        return _tag == 3;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly inputType _unique_Reset = new inputType(7);

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static inputType File
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
      get
      {
        return _unique_File;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsFile
    {
      [DebuggerNonUserCode]
      get
      {
        return _tag == 2;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly inputType _unique_Radio = new inputType(6);

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static inputType CheckBox
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
      get
      {
        return _unique_CheckBox;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsCheckBox
    {
      [DebuggerNonUserCode]
      get
      {
        return _tag == 1;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly inputType _unique_Password = new inputType(5);

    [DebuggerNonUserCode]
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    public static inputType Button
    {
      [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
      get
      {
        return _unique_Button;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public bool IsButton
    {
      [DebuggerNonUserCode]
      get
      {
        return _tag == 0;
      }
    }

    /// <summary>
    /// Raw case number, read by the switches in GetHashCode and ToString.
    /// </summary>
    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    [DebuggerNonUserCode]
    public int Tag
    {
      [DebuggerNonUserCode]
      get
      {
        return _tag;
      }
    }

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly inputType _unique_File = new inputType(2);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly inputType _unique_Image = new inputType(4);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly inputType _unique_Hidden = new inputType(3);

    [DebuggerBrowsable(DebuggerBrowsableState.Never)]
    internal static readonly inputType _unique_CheckBox = new inputType(1);

    /// <summary>
    /// Supplies the debugger text through the same F# %A formatting used for textdir.
    /// </summary>
    [DebuggerNonUserCode]
    [SpecialName]
    internal object __DebugDisplay()
    {
      return ExtraTopLevelOperators.PrintFormatToString<FSharpFunc<inputType, string>>(
        new PrintfFormat<FSharpFunc<inputType, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
    }

    /// <summary>
    /// Orders by case number, so Button (0) sorts first, Text (9) sorts last, and null sorts before
    /// any instance. Example: Submit.CompareTo(Radio) compares 8 with 6 and returns 1.
    /// </summary>
    public int CompareTo(inputType obj)
    {
      if (this == null)
      {
        if (obj == null)
          return 0;
        else
          return -1;
      }
      else
        if (obj == null)
          return 1;
        else
        {
          var tag = _tag;
          var objTag = obj._tag;
          if (tag == objTag)
            return 0;
          else
            return (tag < objTag) ? (-1) : 1;
        }
    }

    /// <summary>
    /// Throws InvalidCastException for an argument of another type; null yields 1.
    /// </summary>
    public int CompareTo(object obj)
    {
      return this.CompareTo((inputType)obj);
    }

    /// <summary>
    /// Same ordering as the typed overload, and the comparer is ignored.
    /// </summary>
    public int CompareTo(object obj, IComparer comp)
    {
      var tobj2 = (inputType)obj;
      if (this == null)
      {
        if (tobj2 == null)
          return 0;
        else
          return -1;
      }
      else
        if (tobj2 == null)
          return 1;
        else
        {
          var tag = _tag;
          var objTag = tobj2._tag;
          if (tag == objTag)
            return 0;
          else
            return (tag < objTag) ? (-1) : 1;
        }
    }

    /// <summary>
    /// For tags 0 through 9 the hash equals the tag, e.g. Password hashes to 5, so the ten cases
    /// never collide. The default branch gives 10 for any tag outside that range.
    /// </summary>
    public int GetHashCode(IEqualityComparer comp)
    {
      if (this == null)
      {
        return 0;
      }
      else
      {
        switch (Tag)
        {
          case 0:
            {
              return 0;
            }
          case 1:
            {
              return 1;
            }
          case 2:
            {
              return 2;
            }
          case 3:
            {
              return 3;
            }
          case 4:
            {
              return 4;
            }
          case 5:
            {
              return 5;
            }
          case 6:
            {
              return 6;
            }
          case 7:
            {
              return 7;
            }
          case 8:
            {
              return 8;
            }
          case 9:
            {
              return 9;
            }
          default:
            {
              return 10;
            }
        }
      }

    }

    /// <summary>
    /// Delegates to the structural overload so both hash paths give the same number.
    /// </summary>
    public sealed override int GetHashCode()
    {
      return ((IStructuralEquatable)this).GetHashCode(LanguagePrimitives.GenericEqualityComparer);
    }

    /// <summary>
    /// Equal only when obj is an inputType with the same tag. Null and other types give false, and
    /// the comparer is unused.
    /// </summary>
    public bool Equals(object obj, IEqualityComparer comp)
    {
      if (this == null)
      {
        return obj == null;
      }
      else
      {
        var objTokens = obj as inputType;
        if (objTokens != null)
        {
          var tmp = objTokens;
          var tag = _tag;
          var objTag = tmp._tag;
          return tag == objTag;
        }
        else
        {
          return false;
        }
      }
    }

    /// <summary>
    /// Maps each tag to its lowercase input type word; for example, tag 1 gives "checkbox" and tag
    /// 5 gives "password".
    /// </summary>
    public override string ToString()
    {
      switch (Tag)
      {
        case 0:
          return "button";
        case 1:
          return "checkbox";
        case 2:
          return "file";
        case 3:
          return "hidden";
        case 4:
          return "image";
        case 5:
          return "password";
        case 6:
          return "radio";
        case 7:
          return "reset";
        case 8:
          return "submit";
        // Tag 9, and any tag not matched above, yields "text".
        default:
          return "text";
      }
    }

    /// <summary>
    /// Typed equality by tag; a null argument is never equal to an instance.
    /// </summary>
    public bool Equals(inputType obj)
    {
      if (this == null)
      {
        return obj == null;
      }
      else if (obj != null)
      {
        var tag1 = this._tag;
        var tag2 = obj._tag;
        return tag1 == tag2;
      }
      else
      {
        return false;
      }
    }

    /// <summary>
    /// The as-cast turns null and other types into false before the typed comparison runs.
    /// </summary>
    public sealed override bool Equals(object obj)
    {
      var objTokens = obj as inputType;
      if (objTokens != null)
      {
        return Equals(objTokens);
      }
      else
      {
        return false;
      }
    }
  }
}
