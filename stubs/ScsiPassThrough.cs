// Stands in for the SCSI pass-through layer: one host adapter, the scanner stand-in at the state's adapter and target id; frames to the PC (ePC) are the driver's own.
namespace Stubs
{
    public static class ScsiPassThrough
    {
        public static int HostAdapterCount()
        {
            Scanner.Current.Load();
            return Scanner.Current.Value("scsi.layer") == "absent" ? 0 : 1;
        }

        public static bool Inquiry(int ha, int id)
        {
            Scanner scanner = Scanner.Current;
            return scanner.Value("bus") == "scsi" && scanner.Value("scsi.adapter") == ha.ToString() && scanner.Value("scsi.target") == id.ToString();
        }

        public static void Write(int ha, int id, byte[] frame)
        {
            Scanner.Current.DriverWrite(frame);
        }

        public static byte[] Read(int ha, int id)
        {
            return Scanner.Current.TakeReplies();
        }

        public static byte[] ReadPixel(int ha, int id, byte color)
        {
            return Scanner.Current.ReadPixel(color);
        }
    }
}
