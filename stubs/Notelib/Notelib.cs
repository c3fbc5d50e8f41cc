// Stand-in for the maker's Brimeto.Notelib library, which is not to be had here.
// It holds only what the Testing API names: the bitmap type that ITestHarness.TakeScreenshot
// takes, and the NLCommon namespace that ITestClient.cs imports.

namespace Brimeto.Notelib
{
    /// <summary>
    /// Stands in for the bitmap buffer that the app fills with a screenshot.
    /// </summary>
    public class NLSmartBitmap
    {
    }
}

namespace Brimeto.Notelib.NLCommon
{
}
