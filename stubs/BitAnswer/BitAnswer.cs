// Stand-in for the BitAnswer licence SDK wrapper (BitAnswer.cs over its native library): there is no licence server, so every login is refused.
namespace Dalvatia
{
    public class BitAnswer
    {
        // Any code but 0 (success): no licence server answers.
        private const int NoServer = 1;

        public static int Bit_Login(string url, string sn, byte[] applicationData, ref uint handle, LoginMode mode)
        {
            return NoServer;
        }

        public static int Bit_Logout(uint handle)
        {
            return NoServer;
        }
    }
}
