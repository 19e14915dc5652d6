// Stand-in for Android.Runtime.ResourceIdManager of the Android platform: here resource ids are fixed at build time,
// so there is nothing to update.
namespace Android.Runtime
{
    public static class ResourceIdManager
    {
        public static void UpdateIdValues() { }
    }
}
