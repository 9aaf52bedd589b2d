/*
 * Picks the vendor SDK for a camera brand, either to list its connected serial numbers or to open
 * one camera by serial and wrap it as an ICamera. GetCamera turns failures into a null return: it
 * stores the message in the shared static LastError and also sends it to MessageCenter. The two
 * enum helpers turn CameraType values into display strings, using each member's
 * DescriptionAttribute where it has one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Reflection;
using GapLineProcess.Camera.Base;
using GapLineProcess.Camera.Impl;
using SysaLix.EVSLib.Message;

namespace SysaLix.GapDetectSystem.Camera
{
    public class CameraFactory
    {
        /// <summary>
        /// Shared by all callers and written only on failure, so after a successful GetCamera it
        /// still holds the previous error.
        /// </summary>
        public static string LastError { get; private set; }

        public static List<string> Enumerate(CameraType brand)
        {
            List<string> sns = new List<string>();
            switch (brand)
            {
                case CameraType.Hikvision:
                    var hik = HikVisionCameraCaller.CameraCaller.getCameraIDs();
                    sns.AddRange(hik);
                    break;
                case CameraType.LORVILOR3D:
                    var lbt3D = IndependentLaser3DCamCaller.CameraCaller.getCameraIDs();
                    sns.AddRange(lbt3D);
                    break;
                // ITek has no enumeration path, so it yields an empty list rather than an error.
                case CameraType.ITek:
                    break;
                case CameraType.SS3D:
                    var ss3d = SysaLix.GapDetectSystem.Camera.Impl.SSZN3DCamera.getCameraIDs();
                    sns.AddRange(ss3d);
                    break;
                default:
                    // Enumerate has no try block, so an unknown brand reaches the caller as an
                    // exception.
                    throw new ArgumentOutOfRangeException(nameof(brand), brand, null);
            }

            return sns;
        }

        public static ICamera GetCamera(CameraType brand, string sn)
        {
            // A null or empty serial returns null at once, without touching LastError or logging.
            if (string.IsNullOrEmpty(sn)) return null;
            try
            {
                ICamera cam = null;
                switch (brand)
                {
                    case CameraType.Hikvision:
                        var hik = HikVisionCameraCaller.CameraCaller.getInstanceByID(sn);
                        if (hik != null)
                        {
                            cam = new HikCamera(hik);
                        }

                        break;
                    case CameraType.LORVILOR3D:
                        var lbt3D = IndependentLaser3DCamCaller.CameraCaller.getInstanceByID(sn);
                        if (lbt3D != null)
                        {
                            cam = new LBT3DCamera(lbt3D);
                        }

                        break;
                    // cam stays null here, so an ITek request is reported below as a failed
                    // lookup.
                    case CameraType.ITek:
                        break;
                    case CameraType.SS3D:
                        // This SDK call already returns an ICamera, so no adapter wraps it.
                        var ss3d = SysaLix.GapDetectSystem.Camera.Impl.SSZN3DCamera.getInstanceByID(sn);
                        if (ss3d != null)
                        {
                            cam = ss3d;
                        }

                        break;
                    default:
                        // This throw sits inside the try, so the catch below turns it into a null
                        // return with LastError set.
                        throw new ArgumentOutOfRangeException("Brand", brand, null);
                }

                if (cam == null)
                {
                    LastError = "获取相机实例失败";
                    MessageCenter.Instance.Error(LastError);
                }

                return cam;
            }
            catch (Exception e)
            {
                LastError = "获取" + sn + " 相机实例出错：" + e.Message;
                MessageCenter.Instance.Error(LastError);
                return null;
            }
        }

        public static List<string> GetAllCameraType()
        {
            List<string> ls = new List<string>();
            // Adds one entry per enum member, in the order Enum.GetValues returns them.
            foreach (var value in Enum.GetValues(typeof(CameraType)))
            {
                ls.Add(GetDescriptionByEnum((Enum)value));
            }

            return ls;
        }

        /// <summary>
        /// 获取枚举的描述属性<see cref="DescriptionAttribute"/>
        /// </summary>
        /// <param name="enumVal"></param>
        /// <returns></returns>
        public static string GetDescriptionByEnum(Enum enumVal)
        {
            var EnumString = enumVal.ToString();
            FieldInfo field = enumVal.GetType().GetField(EnumString);
            var objs = field.GetCustomAttributes(typeof(DescriptionAttribute), false); //获取描述属性
            // With no DescriptionAttribute the member name itself is returned, e.g. "Hikvision".
            if (objs.Length == 0) //当描述属性没有时，直接返回名称
            {
                return EnumString;
            }
            else
            {
                var da = (DescriptionAttribute)objs[0];
                return da.Description; //返回描述属性的值
            }
        }
    }
}
