// Stand-in for the USB HID driver's interop (usbNet), which no package registry serves, for a machine without the
// power supply's USB device: no HID device is found, reports written are accepted, and ReadReport answers nothing.
namespace usbNet
{
    public interface usbDll
    {
        bool FindTheHid();
        void WriteReport(ref string report);
        string ReadReport();
    }

    public class usbDllClass : usbDll
    {
        public bool FindTheHid()
        {
            return false;
        }

        public void WriteReport(ref string report)
        {
        }

        public string ReadReport()
        {
            return "";
        }
    }
}
