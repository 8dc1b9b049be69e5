/*
 * Shape of a web-service response: an optional numeric code, status, message and exception, plus
 * success and unauthorized checks.
 */
using System;

namespace Galtadex.Models.WS
{
  internal interface IResponse
  {
    int? Code { get; set; }

    string Status { get; set; }

    string Message { get; set; }

    Exception InnerException { get; set; }

    bool IsSuccessful();

    bool IsUnauthorized();
  }
}
