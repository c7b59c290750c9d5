using System;

namespace Garnodex.ObjectUI.Validation
{
  /// <summary>
  /// Helper class to collect validation messages depending on a predicate value. If the predicate returns false a validation message is returned.
  /// </summary>
  /// <typeparam name="T">Type of the predicate property</typeparam>
  public class LxPredicate<T> where T : class
  {
    /// <summary>
    /// Returns null when the predicate holds, otherwise the message.
    /// </summary>
    private Func<T, string> MessagePredicate;


    /// <summary>
    /// Initializes a new instance of T LxPredicate (class).
    /// </summary>
    /// <param name="predicate">Predicate to check</param>
    /// <param name="message">Message (error text) for unfulfilled predicate.</param>
    public LxPredicate(Func<T, bool> predicate, string message)
    {
      if (message == null)
        message = "FAIL";
      MessagePredicate = x => predicate(x) ? null : message;
    }


    /// <summary>
    /// Checks one value depending on its Predicate. Message contains the validation errors text (predicate returns false).
    /// </summary>
    public bool Check(T x, out string message)
    {
      message = MessagePredicate != null ? MessagePredicate(x) : "No predicate defined!";
      // Success is signalled only by a null message.
      return message == null;
    }
  }
}
