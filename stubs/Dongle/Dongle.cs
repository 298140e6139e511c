// Stand-in for the encryption dongle (加密锁), a USB device that cannot be had here: written for
// this project, it always reports that no dongle is present.
namespace Main
{
    internal static class Dongle
    {
        /// <summary>True when a valid dongle is plugged in; never, here.</summary>
        public static bool IsPresent()
        {
            return false;
        }
    }
}
