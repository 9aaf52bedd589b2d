/*
 * Declares Cdecl delegate types that native code can call through function pointers
 * (TcpConnectFunc, HighSpeedDataCallBack, SR7IF_BatchOneTimeCallBack), plus the TifField struct; a
 * delegate handed to native code must stay referenced while that code may call it.
 */
using System;

using System.Runtime.InteropServices;

namespace Sszn
{
     [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void TcpConnectFunc(Int32 dwDeviceId, Int32 cmd);
    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void HighSpeedDataCallBack(
        IntPtr buffer,      //受信データ
        UInt32 size,        //データサイズ[Byte]
        UInt32 count,       //データ個数
        UInt32 notify,      //通知先頭番号
        UInt32 user);       //ユーザー情報 	

    [UnmanagedFunctionPointer(CallingConvention.Cdecl)]
    public delegate void SR7IF_BatchOneTimeCallBack(IntPtr info, IntPtr DataObj);
    
    public struct TifField
    {
        public UInt32 _height;
        public UInt32 _width;
        public UInt32 _bitDepth;
        public UInt32 _channels;
        public Int32 _type;
    }
}
