namespace Garnodex.Interfaces
{
    /// <summary>
    /// Get an image for an given request
    /// </summary>
    public interface IGetPreviewImage
    {
        /// <summary>
        /// Get an image for an given request
        /// </summary>
        /// <param name="data">The request</param>
        /// <param name="responseData">Out response data</param>
        /// <returns>True when a response is available, false otherwise</returns>
        bool GetPreviewImage(RequestData data, out ResponseData responseData);
    }
}
