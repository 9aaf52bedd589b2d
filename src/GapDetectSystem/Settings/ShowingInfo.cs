using System.Drawing;

namespace SysaLix.GapDetectSystem.Settings
{
    /// <summary>
    /// Where a result is drawn on the showing image, and its name there.
    /// </summary>
    public class ShowingInfo
    {
        public string Description = "";
        public Rectangle ShowingPos = new Rectangle(100, 100, 100, 100);
    }
}
