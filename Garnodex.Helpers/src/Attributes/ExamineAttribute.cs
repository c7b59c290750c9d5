/*
 * Marker attribute with no data; only its presence carries meaning.
 */
using System;

namespace Garnodex.Helpers.Attributes
{
  public class ExamineAttribute : Attribute
  {
    public ExamineAttribute()
    {
    }
  }
}
