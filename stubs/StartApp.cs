// Stand-in for the StartApp ad plug-in (StartApp.StartAppWrapper): no ad network is reached.
// Loading, showing and adding a banner each write one line to standard output.
using System;

namespace StartApp
{
    public static class StartAppWrapper
    {
        public enum BannerType { AUTOMATIC }

        public enum BannerPosition { TOP }

        private static bool loaded;

        public static void loadAd()
        {
            loaded = true;
            Console.WriteLine("[StartApp] ad loaded");
        }

        // Shows the loaded ad once.
        public static void showAd()
        {
            if (loaded)
            {
                Console.WriteLine("[StartApp] ad shown");
            }
            loaded = false;
        }

        public static void addBanner(BannerType type, BannerPosition position)
        {
            Console.WriteLine("[StartApp] " + type + " banner added at " + position);
        }
    }
}
