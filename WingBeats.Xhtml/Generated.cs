namespace WingBeats.Xhtml
{
    using Microsoft.FSharp.Core;
    using Microsoft.FSharp.Collections;
    using WingBeats.Xml;
    
    
    [AutoOpen]
    public static partial class Generated
    {
    }
}
