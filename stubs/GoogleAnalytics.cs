// A plain stand-in for the Google Analytics plugin, which is not here: it sends nothing.
namespace SA.Analytics.Google
{
    public static class Manager
    {
        public static void StartTracking()
        {
            System.Console.WriteLine("Analytics: tracking started.");
        }
    }
}
