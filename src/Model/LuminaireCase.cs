/*
 * Holds one case's length as text, in meters and in millimeters.
 */
namespace Dial.PlugInComponents.Model
{
public class LuminaireCase
{
        public string DimensionsInMeters { get; set; }
        public string DimensionsInMilliMeters { get; set; }
}
}
