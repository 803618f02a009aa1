#pragma warning disable 1591

namespace WingBeats.Xhtml.D
{
  using System.Web;
  using WingBeats;
  using Microsoft.FSharp.Core;

}


#pragma warning restore 1591
