// Stand-in for the maker's CLI wrapper around the link to the target platform, a device.
// It plays the target in this process: the configuration it generates lives in memory it allocates.
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace Intel.SSR.Wrappers.Cli
{
    public class CliWrapper
    {
        private IntPtr config = IntPtr.Zero;
        private int configSize = 0;

        public void Init()
        {
        }

        public void Close()
        {
            Marshal.FreeHGlobal(config);
            config = IntPtr.Zero;
            configSize = 0;
        }

        public void GetGeneratePlatformConfig(bool generateSuppressedKnobs, ref ulong address, ref int size, int timeOutMilliSec)
        {
            string knobs = "BootMode=Normal\nTurboMode=Enabled\n";
            if (generateSuppressedKnobs)
                knobs += "DebugInterface=Disabled\n";

            byte[] data = Encoding.ASCII.GetBytes(knobs);
            Close();
            config = Marshal.AllocHGlobal(data.Length);
            Marshal.Copy(data, 0, config, data.Length);
            configSize = data.Length;

            GetPlatformConfigInfo(ref address, ref size, timeOutMilliSec);
        }

        public void GetPlatformConfigInfo(ref ulong address, ref int size, int timeOutMilliSec)
        {
            address = (ulong)config;
            size = configSize;
        }
    }
}
