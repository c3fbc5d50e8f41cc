using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Brimeto.SCS900.Testing.API;

namespace Brimeto.SCS900.Testing.Sample
{
    /// <summary>
    /// A test client that lets app events pass while its skip setting counts down,
    /// then presses Enter through the harness and reports it.
    /// </summary>
    public class SampleTestClient : ITestClient
    {
        private SkipCounter _Counter;
        private ITestHarness _Harness;

        public SampleTestClient(string skipCount)
        {
            _Counter = new SkipCounter(skipCount);
        }

        public event OnClientEventHandler OnClientEvent;

        public string TestOutputFolder
        {
            get { return Directory.GetCurrentDirectory(); }
        }

        public void Initialize(ITestHarness harness)
        {
            _Harness = harness;
        }

        public void Dispose()
        {
        }

        public void OnAppEvent(string eventName, params Object[] values)
        {
            // While the skip setting for index 0 counts down this returns false and the event
            // passes untouched. With "2:0", the first two events pass and the third presses Enter.
            if (!_Counter.DecrementCounter())
                return;

            // Initialize must have run first, since _Harness is only set there.
            _Harness.PressKey(Keys.Enter);
            // Raised only when a handler is subscribed. With no handler the key is still pressed.
            if (OnClientEvent != null)
                OnClientEvent("EnterPressed", eventName);
        }
    }

    /// <summary>
    /// Stands in for the SCS900 app: writes key presses to the console, and answers
    /// plain defaults for everything else.
    /// </summary>
    public class ConsoleHarness : ITestHarness
    {
        public void PressKey(Keys key)
        {
            Console.WriteLine("  key pressed: " + key);
        }

        public void PressAsciiKeys(string keys)
        {
            Console.WriteLine("  keys pressed: " + keys);
        }

        public bool TakeScreenshot(ref Brimeto.Notelib.NLSmartBitmap bitmapBuffer)
        {
            return false;
        }

        public Form AppMainForm
        {
            get { return null; }
        }

        public ITestDialog ActiveDialog
        {
            get { return null; }
        }

        public bool GetAppOptionFlag(string name, bool refreshCache)
        {
            return false;
        }

        public void SetAppOptionFlag(string name, bool isSet)
        {
        }

        public double MissingValueConstant
        {
            // NaN never equals itself, so a missing value must be tested with double.IsNaN, not
            // ==.
            get { return double.NaN; }
        }

        public ITestLanguage[] SupportedLanguages
        {
            get { return new ITestLanguage[0]; }
        }

        public ITestLanguage GetSupportedLanguage(string languageName)
        {
            return null;
        }

        public bool SwitchToLanguage(ITestLanguage language)
        {
            return false;
        }

        public ITestLanguage CurrentLanguage
        {
            get { return null; }
        }

        public bool SetLocation(double x, double y, double z)
        {
            return false;
        }
    }

    public static class Program
    {
        /// <summary>
        /// args[0] is the skip setting, the others are app event names.
        /// </summary>
        public static void Main(string[] args)
        {
            // With no arguments the setting is null, which skips nothing. A setting that is not
            // numbers throws FormatException here, before any event runs.
            ITestClient client = new SampleTestClient(args.Length > 0 ? args[0] : null);
            // Subscribed before any event runs so no EnterPressed report is missed.
            client.OnClientEvent += (eventName, values) =>
                Console.WriteLine("  client event: " + eventName + " " + string.Join(" ", values));
            client.Initialize(new ConsoleHarness());
            foreach (string eventName in args.Skip(1))
            {
                Console.WriteLine("app event: " + eventName);
                client.OnAppEvent(eventName);
            }
            client.Dispose();
        }
    }
}
