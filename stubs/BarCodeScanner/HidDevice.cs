// Stand-in for the SysaLix.BarCodeScanner library (a HID keyboard-wedge barcode scanner, a
// device): lists one simulated scanner.
namespace SysaLix.BarCodeScanner
{
    public class HidDevice
    {
        public string Name { get; set; }
        public string Manufacturer { get; set; }
        public string Product { get; set; }
        public int VendorId { get; set; }
        public int ProductId { get; set; }

        /// <summary>
        /// The HID keyboards a scanner can be; here the one simulated scanner, which is the
        /// keyboard of the window that listens to it.
        /// </summary>
        public static HidDevice[] GetKeyboardDeviceList()
        {
            return new[]
            {
                new HidDevice { Name = "Simulated Barcode Scanner", Manufacturer = "SysaLix", Product = "Keyboard wedge", VendorId = 0x0001, ProductId = 0x0001 }
            };
        }
    }
}
