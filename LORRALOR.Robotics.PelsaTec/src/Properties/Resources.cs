using System.Drawing;

namespace LORRALOR.Robotics.PelsaTec.Properties
{
    /// <summary>
    /// The form's images. The NoSignal art is not in the project, so the picture shows a blank
    /// image of its own size (640x480) until the first frame arrives.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap NoSignal
        {
            get { return new Bitmap(640, 480); }
        }
    }
}
