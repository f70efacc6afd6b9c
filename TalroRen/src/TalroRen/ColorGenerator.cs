namespace TalroRen
{
    /// <summary>
    /// Hands out distinct series colours one after another, packed as 0xRRGGBB. The hue steps by
    /// the golden angle, so neighbouring colours differ clearly; after a full turn the saturation
    /// and brightness change, so colours do not repeat early.
    /// </summary>
    internal class ColorGenerator
    {
        private const double GOLDEN_ANGLE = 137.50776405;

        private int _i32Index;

        public ColorGenerator()
        {
            _i32Index = 0;
        }

        public int NextColourInt()
        {
            double dfHue = (_i32Index * GOLDEN_ANGLE) % 360.0;
            int i32Round = (int)(_i32Index * GOLDEN_ANGLE / 360.0);
            double dfSaturation = 0.9 - 0.15 * (i32Round % 3);
            double dfValue = 0.85 - 0.2 * ((i32Round / 3) % 3);
            _i32Index++;
            return HsvToRgb(dfHue, dfSaturation, dfValue);
        }

        private static int HsvToRgb(double dfHue, double dfSaturation, double dfValue)
        {
            double c = dfValue * dfSaturation;
            double x = c * (1 - System.Math.Abs((dfHue / 60.0) % 2 - 1));
            double m = dfValue - c;
            double r, g, b;
            if (dfHue < 60) { r = c; g = x; b = 0; }
            else if (dfHue < 120) { r = x; g = c; b = 0; }
            else if (dfHue < 180) { r = 0; g = c; b = x; }
            else if (dfHue < 240) { r = 0; g = x; b = c; }
            else if (dfHue < 300) { r = x; g = 0; b = c; }
            else { r = c; g = 0; b = x; }
            int i32R = (int)System.Math.Round((r + m) * 255);
            int i32G = (int)System.Math.Round((g + m) * 255);
            int i32B = (int)System.Math.Round((b + m) * 255);
            return (i32R << 16) | (i32G << 8) | i32B;
        }
    }
}
