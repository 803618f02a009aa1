/*
 * xUnit tests of the value types in WingBeats.Xhtml.D: each value's ToString gives its markup
 * text, comparison orders values by case in declaration order and then by the data they carry, and
 * values built from equal data are equal and hash alike. AssertOrdered and AssertAlike check these
 * properties through the generic, object and structural interfaces, the last with F#'s generic
 * comparers, so all routes must agree.
 */
using System;
using System.Collections;
using Microsoft.FSharp.Core;
using WingBeats.Xhtml.D;
using Xunit;

public class XhtmlTests
{
    [Fact]
    public void Values_write_their_markup_text()
    {
        // Simple cases print fixed markup text, e.g. buttonType.Submit gives submit.
        Assert.Equal(new[] { "button", "submit", "reset" }, Text(buttonType.Button, buttonType.Submit, buttonType.Reset));
        // Character prints char, the markup value rather than the case name.
        Assert.Equal(new[] { "left", "right", "center", "justify", "char" }, Text(cellHAlign.Left, cellHAlign.Right, cellHAlign.Center, cellHAlign.Justify, cellHAlign.Character));
        Assert.Equal(new[] { "top", "middle", "bottom", "baseline" }, Text(cellVAlign.Top, cellVAlign.Middle, cellVAlign.Bottom, cellVAlign.Baseline));
        // Cases with data print the data itself: NewOtherSet("koi8-r") gives koi8-r.
        Assert.Equal(new[] { "UTF-8", "ISO-8859-1", "koi8-r" }, Text(charset.Utf8, charset.StandardLatin, charset.NewOtherSet("koi8-r")));
        Assert.Equal(new[] { "application/x-www-form-urlencoded", "multipart/form-data", "text/plain" }, Text(encType.Encoded, encType.NotEncoded, encType.SpacesToPlus));
        Assert.Equal(new[] { "get", "post" }, Text(formMethod.Get, formMethod.Post));
        // Header names print with their hyphens and capitals, as used in http-equiv.
        Assert.Equal(new[] { "Allow", "Content-Encoding", "Content-Length", "Content-Type", "Date", "Expires", "Last-Modified", "Location", "Refresh", "Set-Cookie", "WWW-Authenticate" },
            Text(httpEquiv.Allow, httpEquiv.ContentEncoding, httpEquiv.ContentLength, httpEquiv.ContentType, httpEquiv.Date, httpEquiv.Expires, httpEquiv.LastModified, httpEquiv.Location, httpEquiv.Refresh, httpEquiv.SetCookie, httpEquiv.WwwAuthenticate));
        Assert.Equal(new[] { "button", "checkbox", "file", "hidden", "image", "password", "radio", "reset", "submit", "text" },
            Text(inputType.Button, inputType.CheckBox, inputType.File, inputType.Hidden, inputType.Image, inputType.Password, inputType.Radio, inputType.Reset, inputType.Submit, inputType.Text));
        // Language codes print as tags; English gives en, and NewLangCode prints the code it was
        // given.
        Assert.Equal(new[] { "en-GB", "en-US", "en", "sv", "fi" }, Text(languagecode.GbEnglish, languagecode.UsEnglish, languagecode.English, languagecode.Swedish, languagecode.NewLangCode("fi")));
        // NewOther prints its own text, so icon appears among the fixed link types.
        Assert.Equal(new[] { "alternate", "appendix", "bookmark", "chapter", "contents", "copyright", "glossary", "help", "index", "next", "icon", "prev", "section", "start", "stylesheet", "subsection" },
            Text(linkTypesMember.Alternate, linkTypesMember.Appendix, linkTypesMember.Bookmark, linkTypesMember.Chapter, linkTypesMember.Contents, linkTypesMember.Copyright, linkTypesMember.Glossary, linkTypesMember.Help, linkTypesMember.Index, linkTypesMember.Next, linkTypesMember.NewOther("icon"), linkTypesMember.Prev, linkTypesMember.Section, linkTypesMember.Start, linkTypesMember.Stylesheet, linkTypesMember.Subsection));
        Assert.Equal(new[] { "all", "aural", "braille", "handheld", "print", "projection", "screen", "tty", "tv" },
            Text(mediaDescMember.All, mediaDescMember.Aural, mediaDescMember.Braille, mediaDescMember.Handheld, mediaDescMember.Print, mediaDescMember.Projection, mediaDescMember.Screen, mediaDescMember.TTY, mediaDescMember.TV));
        Assert.Equal(new[] { "author", "copyright", "description", "distribution", "generator", "keywords", "progid", "rating", "resource-type", "revisit-after", "robots", "viewport" },
            Text(metaName.Author, metaName.Copyright, metaName.Description, metaName.Distribution, metaName.Generator, metaName.Keywords, metaName.ProgID, metaName.Rating, metaName.ResourceType, metaName.RevisitAfter, metaName.Robots, metaName.NewOther("viewport")));
        // Lengths carry their unit in the text: Pixels(120) gives 120, Percent(50) gives 50%,
        // RelativeLength(3) gives 3*.
        Assert.Equal(new[] { "120", "50%", "3*" }, Text(multiLength.NewPixels(120), multiLength.NewPercent(50), multiLength.NewRelativeLength(3)));
        Assert.Equal(new[] { "col", "colgroup", "row", "rowgroup" }, Text(scope.Col, scope.ColGroup, scope.Row, scope.RowGroup));
        Assert.Equal(new[] { "default", "rect", "circle", "poly" }, Text(shape.Default, shape.Rect, shape.Circle, shape.Poly));
        Assert.Equal(new[] { "void", "above", "below", "hsides", "vsides", "lhs", "rhs", "box", "border" },
            Text(tFrame.Void, tFrame.Above, tFrame.Below, tFrame.HSides, tFrame.VSides, tFrame.Lhs, tFrame.Rhs, tFrame.Box, tFrame.Border));
        Assert.Equal(new[] { "none", "groups", "rows", "cols", "all" }, Text(tRules.None, tRules.Groups, tRules.Rows, tRules.Cols, tRules.All));
        Assert.Equal(new[] { "rtl", "ltr" }, Text(textdir.Rtl, textdir.Ltr));
        // XhtmlNS prints the XHTML namespace URI; NewUrl prints the URL it was given.
        Assert.Equal(new[] { "http://www.w3.org/1999/xhtml", "/index.html" }, Text(uri.XhtmlNS, uri.NewUrl("/index.html")));
        Assert.Equal(new[] { "data", "ref", "object" }, Text(valueType.Data, valueType.Ref, valueType.Object));
    }

    /// <summary>
    /// Each value's ToString, in argument order; a null value would throw.
    /// </summary>
    static string[] Text(params object[] values)
    {
        return Array.ConvertAll(values, value => value.ToString());
    }

    [Fact]
    public void Values_compare_by_case_in_declaration_order_then_by_their_data()
    {
        // Each list is given in ascending order, so the argument order is the expected comparison
        // order.
        AssertOrdered(buttonType.Button, buttonType.Submit, buttonType.Reset);
        AssertOrdered(cellHAlign.Left, cellHAlign.Right, cellHAlign.Center, cellHAlign.Justify, cellHAlign.Character);
        AssertOrdered(cellVAlign.Top, cellVAlign.Middle, cellVAlign.Bottom, cellVAlign.Baseline);
        // Cases compare first by their place in the type, then by data: OtherSet values come
        // before Utf8, and Z precedes a because strings compare ordinally and uppercase letters
        // have lower codes.
        AssertOrdered(charset.NewOtherSet("Z"), charset.NewOtherSet("a"), charset.Utf8, charset.StandardLatin);
        // Hex values fall between Green and Lime and RGB values between Purple and Red; #FF0000
        // precedes #ff0000 ordinally, and RGB values compare field by field, so (1,9,9) < (2,0,0)
        // < (2,0,1).
        AssertOrdered(color.Aqua, color.Black, color.Blue, color.Fuchsia, color.Gray, color.Green, color.NewHex("#FF0000"), color.NewHex("#ff0000"),
            color.Lime, color.Maroon, color.Navy, color.Olive, color.Purple, color.NewRGB(1, 9, 9), color.NewRGB(2, 0, 0), color.NewRGB(2, 0, 1),
            color.Red, color.Silver, color.Teal, color.White, color.Yellow);
        AssertOrdered(encType.Encoded, encType.NotEncoded, encType.SpacesToPlus);
        AssertOrdered(formMethod.Get, formMethod.Post);
        AssertOrdered(httpEquiv.Allow, httpEquiv.ContentEncoding, httpEquiv.ContentLength, httpEquiv.ContentType, httpEquiv.Date, httpEquiv.Expires, httpEquiv.LastModified, httpEquiv.Location, httpEquiv.Refresh, httpEquiv.SetCookie, httpEquiv.WwwAuthenticate);
        AssertOrdered(inputType.Button, inputType.CheckBox, inputType.File, inputType.Hidden, inputType.Image, inputType.Password, inputType.Radio, inputType.Reset, inputType.Submit, inputType.Text);
        // LangCode values sort ahead of the named languages, fi before fr.
        AssertOrdered(languagecode.NewLangCode("fi"), languagecode.NewLangCode("fr"), languagecode.GbEnglish, languagecode.UsEnglish, languagecode.English, languagecode.Swedish);
        // Other sits between Next and Prev; Foo precedes bar because F precedes b in ordinal
        // order.
        AssertOrdered(linkTypesMember.Alternate, linkTypesMember.Appendix, linkTypesMember.Bookmark, linkTypesMember.Chapter, linkTypesMember.Contents, linkTypesMember.Copyright, linkTypesMember.Glossary, linkTypesMember.Help, linkTypesMember.Index, linkTypesMember.Next,
            linkTypesMember.NewOther("Foo"), linkTypesMember.NewOther("bar"), linkTypesMember.Prev, linkTypesMember.Section, linkTypesMember.Start, linkTypesMember.Stylesheet, linkTypesMember.Subsection);
        AssertOrdered(mediaDescMember.All, mediaDescMember.Aural, mediaDescMember.Braille, mediaDescMember.Handheld, mediaDescMember.Print, mediaDescMember.Projection, mediaDescMember.Screen, mediaDescMember.TTY, mediaDescMember.TV);
        // Other comes after every named value, a before b.
        AssertOrdered(metaName.Author, metaName.Copyright, metaName.Description, metaName.Distribution, metaName.Generator, metaName.Keywords, metaName.ProgID, metaName.Rating, metaName.ResourceType, metaName.RevisitAfter, metaName.Robots, metaName.NewOther("a"), metaName.NewOther("b"));
        // Case decides before data: Pixels of int.MinValue precedes Pixels 500, any Pixels
        // precedes any Percent, and Percent precedes RelativeLength.
        AssertOrdered(multiLength.NewPixels(int.MinValue), multiLength.NewPixels(500), multiLength.NewPercent(1), multiLength.NewPercent(2), multiLength.NewRelativeLength(1));
        AssertOrdered(scope.Col, scope.ColGroup, scope.Row, scope.RowGroup);
        AssertOrdered(shape.Default, shape.Rect, shape.Circle, shape.Poly);
        AssertOrdered(tFrame.Void, tFrame.Above, tFrame.Below, tFrame.HSides, tFrame.VSides, tFrame.Lhs, tFrame.Rhs, tFrame.Box, tFrame.Border);
        AssertOrdered(tRules.None, tRules.Groups, tRules.Rows, tRules.Cols, tRules.All);
        AssertOrdered(textdir.Rtl, textdir.Ltr);
        // Url values precede XhtmlNS, /a before /b.
        AssertOrdered(uri.NewUrl("/a"), uri.NewUrl("/b"), uri.XhtmlNS);
        AssertOrdered(valueType.Data, valueType.Ref, valueType.Object);
    }

    [Fact]
    public void Values_made_twice_from_the_same_data_are_equal_and_hash_alike()
    {
        // Each pair is built twice from the same data, so equality must come from the data, not
        // from reference.
        AssertAlike(charset.NewOtherSet("koi8-r"), charset.NewOtherSet("koi8-r"));
        AssertAlike(color.NewHex("#abc"), color.NewHex("#abc"));
        AssertAlike(color.NewRGB(1, 2, 3), color.NewRGB(1, 2, 3));
        AssertAlike(languagecode.NewLangCode("fi"), languagecode.NewLangCode("fi"));
        AssertAlike(linkTypesMember.NewOther("icon"), linkTypesMember.NewOther("icon"));
        // A null payload still gives equal values and equal hashes.
        AssertAlike(linkTypesMember.NewOther(null), linkTypesMember.NewOther(null));
        AssertAlike(metaName.NewOther("viewport"), metaName.NewOther("viewport"));
        AssertAlike(multiLength.NewPercent(5), multiLength.NewPercent(5));
        AssertAlike(uri.NewUrl("/a"), uri.NewUrl("/a"));
        // Swapping the RGB components gives a different hash for these two values, so the hash
        // depends on which field holds which number.
        Assert.NotEqual(color.NewRGB(1, 2, 3).GetHashCode(), color.NewRGB(3, 2, 1).GetHashCode());
        // Other with the text next is not the Next case; cases differ even when their text
        // matches.
        Assert.NotEqual(linkTypesMember.NewOther("next"), linkTypesMember.Next);
        // Same number, different case: the values are unequal.
        Assert.NotEqual(multiLength.NewPixels(5), multiLength.NewPercent(5));
    }

    /// <summary>
    /// Checks every ordered pair (i, j), a value against itself included, through three comparison
    /// routes and three equality routes; the nine tFrame values give 81 pairs.
    /// </summary>
    static void AssertOrdered<T>(params T[] ascending) where T : class, IComparable<T>, IComparable, IEquatable<T>, IStructuralComparable, IStructuralEquatable
    {
        for (int i = 0; i < ascending.Length; i++) {
            T value = ascending[i];
            // Every value compares greater than null.
            Assert.True(value.CompareTo((T)null) > 0);
            Assert.False(value.Equals((T)null));
            // Comparing to an object of another type gives false rather than throwing.
            Assert.False(value.Equals((object)"text"));
            for (int j = 0; j < ascending.Length; j++) {
                T other = ascending[j];
                string pair = string.Format("{0} against {1} (#{2} and #{3})", value, other, i, j);
                // The sign of the comparison must match the sign of the index comparison: i < j
                // needs a negative result, i == j zero.
                Assert.True(Math.Sign(i.CompareTo(j)) == Math.Sign(value.CompareTo(other)), pair);
                Assert.True(Math.Sign(i.CompareTo(j)) == Math.Sign(value.CompareTo((object)other)), pair);
                // The structural route with F#'s generic comparer must agree with the direct ones.
                Assert.True(Math.Sign(i.CompareTo(j)) == Math.Sign(value.CompareTo(other, LanguagePrimitives.GenericComparer)), pair);
                // Equal only to itself, so no two listed values may be equal.
                Assert.True((i == j) == value.Equals(other), pair);
                Assert.True((i == j) == value.Equals((object)other), pair);
                Assert.True((i == j) == value.Equals(other, LanguagePrimitives.GenericEqualityComparer), pair);
            }
        }
    }

    /// <summary>
    /// Two distinct objects built from the same data must agree by every equality route, compare as
    /// 0, and hash alike with and without the F# comparer.
    /// </summary>
    static void AssertAlike<T>(T value, T copy) where T : class, IComparable<T>, IEquatable<T>, IStructuralEquatable
    {
        // The two must be separate objects, or the checks would pass by reference equality alone.
        Assert.NotSame(value, copy);
        Assert.True(value.Equals(copy));
        Assert.True(value.Equals((object)copy));
        Assert.True(value.Equals(copy, LanguagePrimitives.GenericEqualityComparer));
        Assert.Equal(0, value.CompareTo(copy));
        Assert.Equal(value.GetHashCode(), copy.GetHashCode());
        Assert.Equal(value.GetHashCode(LanguagePrimitives.GenericEqualityComparer), copy.GetHashCode(LanguagePrimitives.GenericEqualityComparer));
    }
}
