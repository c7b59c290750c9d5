/*
 * A two-valued choice, Keep or Overwrite, fixed at 0 and 1.
 */
namespace Garnodex.DatabaseManagement.Utilities {
  public enum DataBaseMergeMethod {
    Keep = 0,
    Overwrite = 1,
  }
}
