/*
 * Holds fixed step lengths in meters, from 0.2 up to 1000, as float constants.
 */
namespace Garnodex.Controls
{
    public static class ScaleMeterSteps
    {
        /// <summary>
        /// 0.2f is not exactly representable in binary floating point, so compare it with a
        /// tolerance.
        /// </summary>
        public const float Twentiecentimeters = 0.2f;
        public const float Fiftiecentimeters = 0.5f;
        public const float Onemeter = 1f;
        public const float Fivemeters= 5f;
        public const float Tenmeters = 10f;
        public const float Twentiemeters = 20f;
        public const float Fiftiemeters = 50f;
        public const float Onehundredmeters = 100f;
        public const float Twohundredmeters = 200f;
        public const float Fivehundredmeters = 500f;
        public const float Onethousandmeters = 1000f;
    }
}
