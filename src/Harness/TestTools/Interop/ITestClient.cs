using System;
using System.Windows.Forms;
using Brimeto.Notelib.NLCommon;

namespace Brimeto.SCS900.Testing.API
{
    public delegate void OnClientEventHandler(string eventName, params Object[] values);

    public interface ITestClient
    {
        string TestOutputFolder { get;}

        void Initialize(ITestHarness harness);

        void Dispose();

        void OnAppEvent(string eventName, params Object[] values);

        event OnClientEventHandler OnClientEvent;
    }

    #region ITestDialog

    public interface ITestDialog : ITestableElement, ITestTranslatableForm
    {
        ITestMap[] Maps { get;}

        ITestMap ActiveMap { get; }

        bool MoveScrollBar(int iValue);

        bool PageUpScrollBar();

        bool PageDownScrollBar();

        ITestMenuItem[] MenuItems { get;}
    

        
    }
    #endregion

    #region ITestDisplayedString
    /// <summary>
    /// Abstracts the WPF DisplayedString class for automation tools to access
    /// and drive tests with.
    /// </summary>
    public interface ITestDisplayedString
    {
        /// <summary>
        /// Gets the current string value for the translated string.
        /// </summary>
        string Translate(ITestLanguage languageToTranslateTo);

        /// <summary>
        /// Gets the default value for the string in English.
        /// </summary>
        string TranslateToUSEnglish();

        /// <summary>
        /// Gets an array of subsrings contained in the displayed string instance.
        /// </summary>
        ITestDisplayedString[] SubStrings { get;}

        /// <summary>
        /// Determines if the displayed string instance, actually contains substrings.
        /// </summary>
        bool HasSubStrings { get;}

        /// <summary>
        /// Determines the class the displayed string derives from.
        /// </summary>
        ITestTranslationStringTypes Type { get;}

        /// <summary>
        /// Returns the formatter for the string.
        /// </summary>
        string Formatter { get;}

        /// <summary>
        /// Returns the decimal seperator character for the string.
        /// </summary>
        string DecimalSeperator { get;}

        /// <summary>
        /// Gets a value indicating whether translations are dirty for the translation string.
        /// </summary>
        bool IsDirty { get;}

        object Value { get;}

        /// <summary>
        /// Converts the ITestDisplayedString instance to an XML element.
        /// </summary>
        void ToXmlElement(System.Xml.XmlWriter xmlWriter, string elementName);
    }

    /// <summary>
    /// A list of types of displayed strings.  Refer to wpf IDisplayedString implementation to understand
    /// the differences..
    /// </summary>
    public enum ITestTranslationStringTypes
    {
        Resource,
        Fixed,
        Double,
        Int32,
        UInt32,
        DateTime,
        Compound,
    }

    #endregion

    #region ITestDisplayedStringItem

    public interface ITestDisplayedStringItem
    {


        /// <summary>
        /// Gets the location and size of the text displayed.
        /// </summary>
        System.Drawing.Rectangle DisplayArea { get;}

        /// <summary>
        /// Gets a value indicating whether the text fits in the available dsiplay area.
        /// </summary>
        bool DoesTextFit { get;}

        /// <summary>
        /// Gets the name of the font used when rendering the text.
        /// </summary>
        string FontName { get;}

        /// <summary>
        /// Gets the font style for rendering the text.
        /// </summary>
        System.Drawing.FontStyle FontStyle { get;}

        /// <summary>
        /// Gets the font size for rendering the text.
        /// </summary>
        float FontSize { get;}

        /// <summary>
        /// Gets the displayed string object that drives this instance.
        /// </summary>
        ITestDisplayedString DisplayedText { get;}

        /// <summary>
        /// Converts the ITestDisplayedStringItem instance to an XML element.
        /// </summary>
        void ToXmlElement(System.Xml.XmlWriter xmlWriter, string elementName);
    }

    #endregion

    #region ITestDisplayedStringsReport

    public interface ITestDisplayedStringsReport : IDisposable
    {
        DateTime Time { get;}

        System.Drawing.Image Snapshot { get; }

        ITestLanguage Language { get;}

        ITestDisplayedStringItem[] Items { get;}

        void ToXmlElement(System.Xml.XmlWriter xmlWriter, string elementName);
    }

    #endregion

    #region ITestMenu

    public interface ITestMenu : ITestableElement, ITestTranslatableForm
    {
        ITestMenuItem[] MenuItems { get;}

        /// <summary>
        /// simulates user menu presses
        /// </summary>
        /// <param name="id">the UI element id</param>
        bool Press(string id);
    }

    public interface ITestMenuItem
    {
        string ID { get; }

        bool Enabled { get; }
    }
    #endregion

    #region ITestTranslatableForm

    public interface ITestTranslatableForm : ITestableElement
    {
        ITestDisplayedStringsReport GenerateDisplayStringsReport(string reportId);

        /// <summary>
        /// Determines whether text exists.
        /// </summary>
        /// <param name="textInEnglish">The text in english.</param>
        /// <param name="caseSensitive">if set to <c>true</c> [case sensitive].</param>
        /// <param name="useRegExp">if set to <c>true</c> [use reg exp].</param>
        /// <returns>
        /// 	<c>true</c> if the text exists; otherwise, <c>false</c>.
        /// </returns>
        bool DoesTextExist(string textInEnglish, bool caseSensitive, bool useRegExp);
    }
    #endregion

    #region ITestElementReference
    public interface ITestElementReference
    {
        ITestableControl Control { get; }

        string Id { get; }
    } 
    #endregion

    #region ITestableControl

    public interface ITestableControl : ITestableElement
    {
        #region UnitTest
        /// <summary>
        /// select an item by text from a list in an automated component.
        /// </summary>
        bool AutomationSelectListItem(ITestElementReference reference, string valueInEnglish);

        /// <summary>
        /// Get the count of items in a list in an automated component.
        /// </summary>
        int? AutomationListCount(ITestElementReference reference);
      
	    /// <summary>
        /// Get the count of Menu in an automated component.
        /// </summary>
        int? AutomationMenuCount(ITestElementReference reference);

        /// <summary>
        /// Verifies whether a specified string option does not exist in list in
        /// an automated component.
        /// </summary>
        bool AutomationOptionNotInList(ITestElementReference reference, string valueInEnglish);

        /// <summary>
        /// Verifies whether a specified Dropdown is clicked in list in an 
        /// automated component.
        /// </summary>
        bool AutomationToggleDropDown(ITestElementReference reference);

        /// <summary>
        /// Set value to the Edit Box component in an automated component.
        /// </summary>
        bool AutomationSetItemValue(ITestElementReference reference, string value);
        
        /// <summary>
        /// Get value from the Edit Box component in an automated component.
        /// </summary>
        string AutomationGetItemValue(ITestElementReference reference);

        /// <summary>
        /// Clicks the button.
        /// </summary>
        bool AutomationClickButton(ITestElementReference reference, int itemNo);

        /// <summary>
        /// Checks the control property.
        /// </summary>
        /// <param name="itemNo">The item no when the input component is list\grid </param>
        bool AutomationGetControlProperty(ITestElementReference reference, UIControlProperty property, int itemNo, out object value);
        
        /// <summary>
        /// change the value in AutomationTab.
        /// </summary>
        bool AutomationChangeTab(ITestElementReference reference);

        
        /// <summary>
        /// Set the checkbox value true or false
        /// </summary>
        bool AutomationSetCheckbox(ITestElementReference reference, int value);

        /// <summary>
        /// Get the checkbox values true or false
        /// </summary>
        int? AutomationGetCheckbox(ITestElementReference reference);

        /// <summary>
        /// Selects the radial option.
        /// </summary>
        bool AutomationSelectRadialOption(ITestElementReference reference);

        /// <summary>
        /// Determines whether [is radial selected] [the specified reference].
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if [is radial selected] [the specified reference]; otherwise, <c>false</c>.
        /// </returns>
        bool? AutomationIsRadialSelected(ITestElementReference reference);

        /// <summary>
        /// Sets the focus.
        /// </summary>
        bool AutomationSetFocus(ITestElementReference reference);

        /// <summary>
        /// Determines whether [is text exist] [the specified reference].
        /// </summary>
        /// <returns>
        /// 	<c>true</c> if [is text exist] [the specified reference]; otherwise, <c>false</c>.
        /// </returns>
        bool AutomationDoesTextExist(ITestElementReference reference, string valueInEnglish);

        #endregion
    } 
    #endregion
}
