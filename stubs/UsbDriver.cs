// Stands in for the scanner's USB driver: takes the frames to the PC (ePC) itself and hands the rest to the scanner stand-in when its state puts it on the USB bus.
using System;

namespace Stubs
{
    public static class UsbDriver
    {
        public static IntPtr Open()
        {
            Scanner.Current.Load();
            return Scanner.Current.Value("bus") == "usb" ? new IntPtr(1) : IntPtr.Zero;
        }

        public static void Write(IntPtr handle, byte[] frame)
        {
            Scanner.Current.DriverWrite(frame);
        }

        public static byte[] Read(IntPtr handle)
        {
            return Scanner.Current.TakeReplies();
        }

        public static byte[] ReadPixel(IntPtr handle, byte color)
        {
            return Scanner.Current.ReadPixel(color);
        }
    }
}
