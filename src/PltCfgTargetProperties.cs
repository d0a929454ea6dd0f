/*
 * Address-and-size pair returned by the platform-config queries; both values are assigned only in
 * the constructor.
 */
namespace Intel.SSR.Services.Cli
{
    public class PltCfgTargetProperties
    {
        public ulong Address { get; private set; }
        public int Size { get; private set; }

        public PltCfgTargetProperties(ulong address, int size)
        {
            this.Address = address;
            this.Size = size;
        }
    }
}
