/*
 * The values are implicit, 0 to 3 in declaration order, so reordering them changes their numbers.
 */
namespace Garnodex.Updating {
  public enum DatasetDownloadResult {
    DownloadedUpdate,
    NoUpdateNeeded,
    ErrorWhileUpdating,
    UpdateNeeded
  }
}
