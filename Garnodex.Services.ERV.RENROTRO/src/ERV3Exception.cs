using Garnodex.Services.ERV.External.RENROTRO.ErvService.V2;
using System;

namespace Garnodex.Services.ERV.RENROTRO
{
  /// <summary>
  /// Represents the ERV3 exception.
  /// </summary>
  public class ERV3Exception : Exception
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ERV3Exception"/> class.
    /// </summary>
    /// <param name="fehlerTyp">The fehler typ.</param>
    public ERV3Exception(FehlerTyp fehlerTyp)
      : base($"{fehlerTyp.Fehlercode}: {fehlerTyp.Fehlernachricht}")
    {
      // Code and text are also kept apart because the base message joins them as "code: text",
      // e.g. "X-1: failed", which callers would otherwise have to split.
      Code = fehlerTyp.Fehlercode;
      DetailMessage = fehlerTyp.Fehlernachricht;
    }

    #region Properties

    /// <summary>
    /// Gets the code.
    /// </summary>
    /// <value>
    /// The code.
    /// </value>
    public string Code { get; }

    /// <summary>
    /// Gets the detail message.
    /// </summary>
    /// <value>
    /// The detail message.
    /// </value>
    public string DetailMessage { get; }

    #endregion
  }
}
