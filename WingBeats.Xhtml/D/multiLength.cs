/*
 * Represents a length that is a pixel count, a percentage or a relative weight, each holding one
 * int, as an abstract base with three nested case classes built through static factories. Each
 * instance has a tag (Pixels 0, Percent 1, RelativeLength 2). Equality, ordering and hashing read
 * that tag first and look at the stored int only when the tags match. ToString writes the text
 * form of each case, while the debugger proxies and display hooks only change how values look
 * while debugging.
 */
using System;
using System.Collections;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Microsoft.FSharp.Core;
using WingBeats.Xhtml.D;

namespace WingBeats.Xhtml.D {
    /// <summary>
    /// Values are immutable, since each case stores its int in a readonly field set once by an
    /// internal constructor. Two instances of the same case with the same int are equal and hash
    /// alike, even when they are different objects.
    /// </summary>
    [Serializable, StructLayout(LayoutKind.Auto, CharSet = CharSet.Auto)]
    [DebuggerDisplay("{__DebugDisplay(),nq}")]
    [CompilationMapping(SourceConstructFlags.SumType)]
    public abstract class multiLength : IEquatable<multiLength>, IStructuralEquatable, IComparable<multiLength>, IComparable, IStructuralComparable {
        /// <summary>
        /// Use this factory instead of the case constructor, which is internal; UnionCase index 2
        /// must stay equal to the value Tag returns for RelativeLength.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 2)]
        public static multiLength NewRelativeLength(int item) {
            return new RelativeLength(item);
        }

        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public bool IsRelativeLength => this is RelativeLength;

        /// <summary>
        /// Index 1 here has to stay in step with Tag and with the tag tests repeated in CompareTo,
        /// Equals and GetHashCode.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 1)]
        public static multiLength NewPercent(int item) {
            return new Percent(item);
        }

        [DebuggerNonUserCode, DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsPercent => this is Percent;

        /// <summary>
        /// Pixels is case 0, which is also the value Tag and the comparison code give to any
        /// instance that is neither of the other two cases.
        /// </summary>
        [CompilationMapping(SourceConstructFlags.UnionCase, 0)]
        public static multiLength NewPixels(int item) {
            return new Pixels(item);
        }

        [DebuggerNonUserCode, DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
        public bool IsPixels => this is Pixels;
        
        /// <summary>
        /// The type proxy makes the debugger show only Item, while the raw field below is hidden
        /// from it.
        /// </summary>
        [Serializable, DebuggerTypeProxy(typeof(PixelsDebugTypeProxy)), DebuggerDisplay("{__DebugDisplay(),nq}")]
        [SpecialName]
        public class Pixels : multiLength {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int item;

            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            public int Item => item;

            [DebuggerNonUserCode]
            internal Pixels(int item) {
                this.item = item;
            }
        }

        [SpecialName]
        internal class PixelsDebugTypeProxy {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Pixels _obj;

            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 0, 0)]
            public int Item => _obj.item;
            
            [DebuggerNonUserCode]
            public PixelsDebugTypeProxy(Pixels obj) {
                _obj = obj;
            }
        }

        [Serializable, DebuggerTypeProxy(typeof(PercentDebugTypeProxy)), DebuggerDisplay("{__DebugDisplay(),nq}")]
        [SpecialName]
        public class Percent : multiLength {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int item;

            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            public int Item => item;

            [DebuggerNonUserCode]
            internal Percent(int item) {
                this.item = item;
            }
        }

        [SpecialName]
        internal class PercentDebugTypeProxy {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal Percent _obj;

            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 1, 0)]
            public int Item => _obj.item;

            [DebuggerNonUserCode]
            public PercentDebugTypeProxy(Percent obj) {
                _obj = obj;
            }
        }

        [Serializable, DebuggerTypeProxy(typeof(RelativeLengthDebugTypeProxy)), DebuggerDisplay("{__DebugDisplay(),nq}")]
        [SpecialName]
        public class RelativeLength : multiLength {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal readonly int item;

            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            public int Item => item;

            [DebuggerNonUserCode]
            internal RelativeLength(int item) {
                this.item = item;
            }
        }

        [SpecialName]
        internal class RelativeLengthDebugTypeProxy {
            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            internal RelativeLength _obj;

            [DebuggerNonUserCode, CompilationMapping(SourceConstructFlags.Field, 2, 0)]
            public int Item => _obj.item;

            [DebuggerNonUserCode]
            public RelativeLengthDebugTypeProxy(RelativeLength obj) {
                _obj = obj;
            }
        }

        /// <summary>
        /// Tag and every comparison method treat any instance that is not RelativeLength or Percent
        /// as Pixels. Adding another subclass would therefore need changes in all of them.
        /// </summary>
        [DebuggerNonUserCode]
        internal multiLength() { }

        [DebuggerNonUserCode, DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public int Tag {
            [DebuggerNonUserCode]
            get {
                // The tests run in a fixed order, RelativeLength then Percent, with 0 as the
                // fall-through; for example, Percent(10) gives 1.
                return (this is RelativeLength) ? 2 : ((this is Percent) ? 1 : 0);
            }
        }

        [SpecialName, DebuggerNonUserCode]
        internal object __DebugDisplay() {
            // The DebuggerDisplay attributes call this to format the whole value with F#'s
            // structured %A printing.
            return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<multiLength, string>, Unit, string, string, string>("%+0.8A")).Invoke(this);
        }

        /// <summary>
        /// Cases are ordered by tag first and by the stored int only within one case. For example,
        /// Pixels(500) against Percent(10) gives -1 despite the larger number, and Pixels(5)
        /// against Pixels(3) gives 1.
        /// </summary>
        public int CompareTo(multiLength obj) {
            if (this != null) {
                if (obj != null) {
                    int num = (this is RelativeLength) ? 2 : ((this is Percent) ? 1 : 0);
                    int value = (obj is RelativeLength) ? 2 : ((obj is Percent) ? 1 : 0);
                    // Equal tags guarantee that both objects are the same case, so the casts to
                    // that case below cannot fail.
                    if (num == value) {
                        if (this is Pixels) {
                            Pixels obj2 = (Pixels) this;
                            Pixels obj3 = (Pixels) obj;
                            int item = obj2.item;
                            int num3 = obj3.item;
                            if (item < num3) {
                                return -1;
                            }
                            return ((item > num3) ? 1 : 0);
                        }
                        if (this is Percent) {
                            Percent percent = (Percent) this;
                            Percent percent2 = (Percent) obj;
                            int num4 = percent.item;
                            int num6 = percent2.item;
                            if (num4 < num6) {
                                return -1;
                            }
                            return ((num4 > num6) ? 1 : 0);
                        }
                        RelativeLength length = (RelativeLength) this;
                        RelativeLength length2 = (RelativeLength) obj;
                        int num7 = length.item;
                        int num9 = length2.item;
                        if (num7 < num9) {
                            return -1;
                        }
                        return ((num7 > num9) ? 1 : 0);
                    }
                    // When the cases differ, the tag difference is returned as is. It is not
                    // clamped to -1 or 1, so RelativeLength against Pixels gives 2, and callers
                    // should test only its sign.
                    return (num - value);
                }
                // A null argument sorts before any value.
                return 1;
            }
            if (obj != null) {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// A null argument casts to null and gives 1 through the typed overload. An argument that
        /// is not a multiLength throws InvalidCastException at the cast.
        /// </summary>
        public int CompareTo(object obj) {
            return this.CompareTo((multiLength) obj);
        }

        /// <summary>
        /// Orders values exactly as CompareTo(multiLength) does, case tag first and then the int.
        /// </summary>
        public int CompareTo(object obj, IComparer comp) {
            multiLength length = (multiLength) obj;
            if (this != null) {
                if (length != null) {
                    int num = (this is RelativeLength) ? 2 : ((this is Percent) ? 1 : 0);
                    int value = (length is RelativeLength) ? 2 : ((length is Percent) ? 1 : 0);
                    if (num == value) {
                        if (this is Pixels) {
                            Pixels obj2 = (Pixels) this;
                            Pixels obj3 = (Pixels) length;
                            int item = obj2.item;
                            int num3 = obj3.item;
                            if (item < num3) {
                                return -1;
                            }
                            return ((item > num3) ? 1 : 0);
                        }
                        if (this is Percent) {
                            Percent percent = (Percent) this;
                            Percent percent2 = (Percent) length;
                            int num4 = percent.item;
                            int num6 = percent2.item;
                            if (num4 < num6) {
                                return -1;
                            }
                            return ((num4 > num6) ? 1 : 0);
                        }
                        RelativeLength length2 = (RelativeLength) this;
                        RelativeLength length3 = (RelativeLength) length;
                        int num7 = length2.item;
                        int num9 = length3.item;
                        if (num7 < num9) {
                            return -1;
                        }
                        return ((num7 > num9) ? 1 : 0);
                    }
                    return (num - value);
                }
                return 1;
            }
            if (obj != null) {
                return -1;
            }
            return 0;
        }

        /// <summary>
        /// The hash is -1640531527 + item + (tag &lt;&lt; 6) + (tag &gt;&gt; 2). For Percent(50)
        /// this is -1640531527 + 50 + 64 + 0 = -1640531413. Different values can share a hash:
        /// Pixels(64) and Percent(0) both give -1640531463, and Equals still tells them apart.
        /// </summary>
        public int GetHashCode(IEqualityComparer comp) {
            if (this != null) {
                int num = 0;
                if (this is Pixels) {
                    Pixels obj2 = (Pixels) this;
                    num = 0;
                    return (-1640531527 + (obj2.item + (num << 6) + (num >> 2)));
                }
                if (this is Percent) {
                    Percent percent = (Percent) this;
                    num = 1;
                    return (-1640531527 + (percent.item + (num << 6) + (num >> 2)));
                }
                RelativeLength length = (RelativeLength) this;
                num = 2;
                return (-1640531527 + (length.item + (num << 6) + (num >> 2)));
            }
            return 0;
        }

        /// <summary>
        /// It is sealed so that every case hashes through the same formula that Equals relies on.
        /// </summary>
        public sealed override int GetHashCode() {
            return this.GetHashCode(LanguagePrimitives.GenericEqualityComparer);
        }

        /// <summary>
        /// An argument that is not a multiLength, null included, gives false. Otherwise the values
        /// are equal only when their cases match and their ints are the same.
        /// </summary>
        public bool Equals(object obj, IEqualityComparer comp) {
            if (this != null) {
                multiLength length = obj as multiLength;
                if (length != null) {
                    int num = (this is RelativeLength) ? 2 : ((this is Percent) ? 1 : 0);
                    int num2 = (length is RelativeLength) ? 2 : ((length is Percent) ? 1 : 0);
                    // Values from different cases are never equal, even with the same int, so
                    // Pixels(50) does not equal Percent(50).
                    if (num == num2) {
                        if (this is Pixels) {
                            Pixels pixels = (Pixels) this;
                            Pixels pixels2 = (Pixels) length;
                            return (pixels.item == pixels2.item);
                        }
                        if (this is Percent) {
                            Percent percent = (Percent) this;
                            Percent percent2 = (Percent) length;
                            return (percent.item == percent2.item);
                        }
                        RelativeLength length2 = (RelativeLength) this;
                        RelativeLength length3 = (RelativeLength) length;
                        return (length2.item == length3.item);
                    }
                    return false;
                }
                return false;
            }
            return (obj == null);
        }

        /// <summary>
        /// Each case gets its own text form: Pixels(120) gives "120", Percent(50) gives "50%" and
        /// RelativeLength(3) gives "3*".
        /// </summary>
        public override string ToString() {
            if (!(this is Pixels)) {
                if (this is RelativeLength) {
                    return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<int, string>, Unit, string, string, int>("%d*")).Invoke(((RelativeLength) this).item);
                }
                Percent percent = (Percent) this;
                // The doubled %% in the format string writes a single literal percent sign after
                // the number.
                return ExtraTopLevelOperators.PrintFormatToString(new PrintfFormat<FSharpFunc<int, string>, Unit, string, string, int>("%d%%")).Invoke(percent.item);
            }
            return ((Pixels) this).item.ToString();
        }

        /// <summary>
        /// Applies the same rule as the comparer overload, matching case and then the int, without
        /// boxing or type tests on object.
        /// </summary>
        public bool Equals(multiLength obj) {
            if (this != null) {
                if (obj != null) {
                    int num = (this is RelativeLength) ? 2 : ((this is Percent) ? 1 : 0);
                    int num2 = (obj is RelativeLength) ? 2 : ((obj is Percent) ? 1 : 0);
                    if (num == num2) {
                        if (this is Pixels) {
                            Pixels other = (Pixels) this;
                            Pixels pixels2 = (Pixels) obj;
                            return (other.item == pixels2.item);
                        }
                        if (this is Percent) {
                            Percent percent = (Percent) this;
                            Percent percent2 = (Percent) obj;
                            return (percent.item == percent2.item);
                        }
                        RelativeLength length = (RelativeLength) this;
                        RelativeLength length2 = (RelativeLength) obj;
                        return (length.item == length2.item);
                    }
                    return false;
                }
                return false;
            }
            return (obj == null);
        }

        /// <summary>
        /// Delegates to the typed Equals after an as-cast. A null or foreign object fails that cast
        /// and gives false.
        /// </summary>
        public sealed override bool Equals(object obj) {
            multiLength length = obj as multiLength;
            if (length != null) {
                return this.Equals(length);
            }
            return false;
        }
    }
}
