/*
 * Declares open, close and two platform-config queries, each query returning an address and a
 * size.
 */
namespace Intel.SSR.Services.Cli
{
    interface ICliInterface
    {
        void Open();

        void Close();

        PltCfgTargetProperties GeneratePlatformConfig(bool generateSuppressedKnobs, int timeOutMilliSec);

        PltCfgTargetProperties PlatformConfigInfo(int timeOutMilliSec);
    }
}
