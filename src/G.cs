using System;

namespace WiFi
{
    /// <summary>
    /// Angle helpers for the camera reply. Angles are returned in hundredths of a degree.
    /// </summary>
    public static class G
    {
        /// <summary>
        /// Reads a fixed-point angle in radians with the given number of fraction bits.
        /// </summary>
        public static UInt32 fixed16_to_uint(UInt16 value, int fractionBits)
        {
            double radians = value / (double)(1 << fractionBits);
            return (UInt32)Math.Round(radians * 18000.0 / Math.PI);
        }

        /// <summary>
        /// The mirrored angle: 90 degrees (9000) becomes 270 degrees (27000), 0 stays 0.
        /// </summary>
        public static UInt32 get_fliped_angle(UInt32 angle)
        {
            return (36000 - angle % 36000) % 36000;
        }
    }
}
