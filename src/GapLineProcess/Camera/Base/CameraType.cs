/*
 * Camera kinds a driver reports; each Description attribute holds its display label.
 */
using System.ComponentModel;

namespace GapLineProcess.Camera.Base
{
    public enum CameraType
    {
        [Description("海康2D相机")]
        Hikvision,
        [Description("自研激光线3D")]
        LORVILOR3D,
        [Description("埃科线扫2D")]
        ITek,
        [Description("深视激光3D")]
        SS3D
    }
}
