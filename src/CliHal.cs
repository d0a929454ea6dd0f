/*
 * Wraps a CLI wrapper object behind ICliInterface. Open creates and initializes the wrapper. The
 * two platform-config queries forward to it and package the returned address and size. Close shuts
 * it down.
 */
using System;

using CLIWrapper = Intel.SSR.Wrappers.Cli.CliWrapper;

namespace Intel.SSR.Services.Cli
{
    public class CliHal : ICliInterface
    {
        private CLIWrapper cliWrapper = null;

        public void Open()
        {
            cliWrapper = new CLIWrapper();
            cliWrapper.Init();
        }

        public void Close()
        {
            if(cliWrapper != null)
            cliWrapper.Close();
        }       
        
        public PltCfgTargetProperties GeneratePlatformConfig(bool generateSuppressedKnobs, int timeOutMilliSec)
        {
            // The field starts null, so either query throws until Open has run.
            if (cliWrapper == null)
                throw new Exception("Call 'Open' function prior to 'GeneratePlatformConfig'");

            // Address and size start at zero and are filled by the wrapper through ref parameters;
            // the timeout is passed through unchanged.
            ulong address = 0;
            int size = 0;

            cliWrapper.GetGeneratePlatformConfig(generateSuppressedKnobs, ref address, ref size, timeOutMilliSec);

            return new PltCfgTargetProperties(address, size);
        }

        public PltCfgTargetProperties PlatformConfigInfo(int timeOutMilliSec)
        {
            if (cliWrapper == null)
                throw new Exception("Call 'Open' function prior to 'PlatformConfigInfo'");

            ulong address = 0;
            int size = 0;

            cliWrapper.GetPlatformConfigInfo(ref address, ref size, timeOutMilliSec);

            return new PltCfgTargetProperties(address, size);
        }
    }
}
