/*
 * An empty class with only a parameterless constructor and no state.
 */
using AzimuthStaticHeatmap;

namespace STD_GUI_79G
{
    internal class RadarConfigure
    {
        public RadarConfigure()
        {
        }
    }
}
