/*
 * Declares the operations an Android element driver offers: lookups by several selector kinds,
 * each returning one element or an array, scrolling toward an element with a swipe count, and
 * clipboard reading and writing.
 */
namespace NortaRia.Interface
{
    public interface IAppiumDriver
    {
        IAndroidElement ActiveElement();
        IAndroidElement FindElementByAccessibilityId(string id);
        IAndroidElement FindElementByClassName(string className);
        IAndroidElement FindElementById(string id);
        IAndroidElement FindElementByUiAutomator(string uiSelector);
        IAndroidElement FindElementByXPath(string xpath);
        IAndroidElement[] FindElementsByAccessibilityId(string id);
        IAndroidElement[] FindElementsByClassName(string className);
        IAndroidElement[] FindElementsById(string id);
        IAndroidElement[] FindElementsByUiAutomator(string uiSelector);
        IAndroidElement[] FindElementsByXPath(string xpath);
        /// <summary>
        /// Scroll methods return void, so a caller that needs the element looks it up afterwards
        /// with the matching Find method.
        /// </summary>
        void ScrollToElementByAccessibilityId(string id, int maxSwipes);
        void ScrollToElementByClassName(string className, int maxSwipes);
        void ScrollToElementByUiAutomator(string uiSelector, int maxSwipes);
        string GetClipboard();
        void SetClipboard(string text);
    }
}
