/*
 * Turns a scalar into an RGB colour for plotting, with each channel given as a fraction where 1.0
 * is full intensity. getColour clamps the value into [vmin, vmax] and walks a four-band ramp:
 * blue, cyan, green, yellow, red. getColorSsru instead scales the value against vmax alone onto a
 * 0–1400 scale split into 256-wide bands. Both start from white and overwrite only the channels a
 * band changes, and each returns a fresh Colorj.
 */
namespace STD_GUI_79G
{
    internal class ColorMap
    {
        public Colorj getColour(double v, double vmin, double vmax)
        {
            Colorj c = new Colorj();
            double dv;

            // Channels a band leaves untouched keep this 1.0, so the first band stays fully blue
            // and the last stays fully red.
            c.R = 1.0; c.G = 1.0; c.B = 1.0;
            if (v < vmin)
                v = vmin;
            if (v > vmax)
                v = vmax;
            dv = vmax - vmin;

            // Example with vmin 0, vmax 1 and v 0.1: first band, so G = 4 × 0.1 / 1 = 0.4, giving
            // R 0, G 0.4, B 1.
            if (v < (vmin + 0.25 * dv))
            {
                c.R = 0;
                c.G = 4 * (v - vmin) / dv;
            }
            else if (v < (vmin + 0.5 * dv))
            {
                c.R = 0;
                c.B = 1 + 4 * (vmin + 0.25 * dv - v) / dv;
            }
            else if (v < (vmin + 0.75 * dv))
            {
                c.R = 4 * (v - vmin - 0.5 * dv) / dv;
                c.B = 0;
            }
            else
            {
                c.G = 1 + 4 * (vmin + 0.75 * dv - v) / dv;
                c.B = 0;
            }

            return (c);
        }

        public Colorj getColorSsru(double v, double vmin, double vmax)
        {
            Colorj c = new Colorj();

            c.R = 1.0; c.G = 1.0; c.B = 1.0;
            if (v > vmax)
                v = vmax;

            // Only the upper clamp applies, so vmax maps to 1400; for v at half of vmax, temp is
            // 700, which falls in the third band and gives B = 67/255 ≈ 0.26, G 1, R 0.
            double temp = (1400.0 * v) / vmax;
            if (temp < 256)
            {
                c.B = temp / 255.0;
                c.G = 0.0;
                c.R = 0.0;
            }
            else if (temp >= 256 && temp < 512)
            {
                c.B = 1.0;
                c.G = (temp - 256) / 255.0;
                c.R = 0.0;
            }
            else if (temp >= 512 && temp < 768)
            {
                c.B = (767 - temp) / 255.0;
                c.G = 1.0;
                c.R = 0.0;
            }
            else if (temp >= 768 && temp < 1024)
            {
                c.B = 0.0;
                c.G = 1.0;
                c.R = (temp - 768) / 255.0;
            }
            else if (temp >= 1024 && temp < 1280)
            {
                c.B = 0.0;
                c.G = (1279 - temp) / 255.0;
                c.R = 1.0;
            }
            else if (temp >= 1280)
            {
                // Past 1280, blue and green rise again on top of full red; with v at vmax, temp is
                // 1400, so both reach 120/255.
                c.B = (temp - 1280);
                if(c.B > 255) c.B = 255.0;
                c.B /= 255.0;                 
                c.G = (temp - 1280);
                if(c.G > 128) c.G = 128.0;
                c.G /= 255.0;
                c.R = 1.0;
            }

            return (c);
        }
    }

    public class Colorj
    {
        private double r;
        private double g;
        private double b;

        public double R
        {
            get { return (r); }
            set { r = value; }
        }

        public double G
        {
            get { return (g); }
            set { g = value; }
        }

        public double B
        {
            get { return (b); }
            set { b = value; }
        }
    }
}
