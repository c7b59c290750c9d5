/*
 * Pins are requested for a box given by north-east and south-west latitude and longitude, and a
 * GetPinsCallBack is passed in place of a return value.
 */
namespace Garnodex.Infrastructure.Interfaces
{
	public enum PinLayerCallBackAction { Add, Remove }

	public interface IPinLayer
	{
		void GetPins(double neLat, double neLong, double swLat, double swLong, GetPinsCallBack callback);

		CallUpdatePinLayerDelegate CallUpdatePinLayer { get; set; }
	}
}
