namespace WingBeats.Xhtml.D
{
    using System.Runtime.CompilerServices;
    using Microsoft.FSharp.Core;
}
