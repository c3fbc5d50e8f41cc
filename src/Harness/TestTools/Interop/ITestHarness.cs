using System.Collections.Generic;
using System.Windows.Forms;
using System.Text;
using System.Drawing.Imaging;
using System.Linq;



namespace Brimeto.SCS900.Testing.API
{
    public interface ITestHarness
    {
        #region Keyboard methods
        void PressKey(Keys key);

        void PressAsciiKeys(string keys);
        #endregion

        bool TakeScreenshot(ref Brimeto.Notelib.NLSmartBitmap bitmapBuffer);

        Form AppMainForm { get; }

        ITestDialog ActiveDialog { get; }


        bool GetAppOptionFlag(string name, bool refreshCache);

        void SetAppOptionFlag(string name, bool isSet);

        double MissingValueConstant { get; }

        #region Language

        ITestLanguage[] SupportedLanguages { get; }

        ITestLanguage GetSupportedLanguage(string languageName);

        bool SwitchToLanguage(ITestLanguage language);

        ITestLanguage CurrentLanguage { get; }
        #endregion

        bool SetLocation(double x, double y, double z);
    }

    public interface ITestLanguage
    {
        string DisplayName { get; }
        string EnglishName { get; }
        string CultureName { get; }
        System.Globalization.CompareInfo CompareInfo { get; }
        System.Globalization.CultureInfo ResourceManagerCulture { get; }
        System.Text.Encoding TextEncoding { get; }
        int SystemSupportedCodePage { get; }
    }

    public enum MouseTapType
    {
        SingleTap = 0,
        TapAndHold,
    }

    public interface ITestMap
    {

        /// <summary>
        /// Simulates screen taps
        /// </summary>
        bool Tap(MouseTapType tapType, double x, double y, double z);
    }

    /// <summary>
    /// Provides methods for accessing user interface elements
    /// </summary>
    public interface ITestableElement
    {
        /// <summary>
        /// A unique identifier across the whole harness for the user control
        /// </summary>
        string AutomationID { get; set; }

        /// <summary>
        /// A description of a user control.
        /// </summary>
        string AutomationName { get; set; }

        /// <summary>
        /// Gets a collection of element references that match the id. This collection is not live, 
        /// but a snapshot of the controls that are contained within the current ITestableElement instance.
        /// </summary>
        IEnumerable<ITestElementReference> FindMatchingControls(string id);

        /// <summary>
        /// Gets the Supported Automation Methods from the Test Interface
        /// </summary>
        void GetSupportedAutomationProperties(List<TestAutomationProperties> properties);
    }

    public struct TestAutomationProperties
    {
        public string AutomationId;
        public string AutomationName;
    }

    public enum UIControlProperty
    {
        Visible,
        Enabled,
    }
}
