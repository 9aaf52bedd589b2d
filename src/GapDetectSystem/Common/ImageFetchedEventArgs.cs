/*
 * Event data pairing a fetched Bitmap with its index; both are set once in the constructor and
 * cannot change afterwards.
 */
using System;
using System.Drawing;

namespace SysaLix.GapDetectSystem.Common
{
    public class ImageFetchedEventArgs : EventArgs
    {
        public ImageFetchedEventArgs(Bitmap bmp, uint index)
        {
            Image = bmp;
            Index = index;
        }

        public uint Index { get; }
        public Bitmap Image { get; }
    }
}
