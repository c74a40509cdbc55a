/*
 * Shows web pages in WebInfoPage windows, either from a URL or from text written to a temporary
 * HTML file. A window opened with a handle key is stored in a static table. A later call with that
 * key reuses the window while it is visible, navigating and waiting for load instead of opening a
 * new one. PrintWebPage loads a page in a window that is never shown and prints it.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Collections;

namespace Syvetix.DorteLio
{

  public class WebUtils
  {
    /// <summary>
    /// Maps each handle key to the last window opened under it. Opening a new window for the key
    /// replaces the entry.
    /// </summary>
    static Hashtable webPopups = new Hashtable();

    public static void ShowWebPopup (string url, string title, bool alwaysontop, bool showintaskbar, string handlekey)
    {
      WebUtils.ShowWebPopup (url,title,alwaysontop,showintaskbar,handlekey,false);
    }

    public static void ShowWebPopup (string url, string title, bool alwaysontop, bool showintaskbar, string handlekey, bool isText)
    {
      WebUtils.ShowWebPopup (url,title,alwaysontop,showintaskbar,handlekey,isText, System.Drawing.Size.Empty);
    }

    public static void ShowWebPopup (string url, string title, bool alwaysontop, bool showintaskbar, string handlekey, bool isText, System.Drawing.Size windowSize)
    {
      try
      {
        Application.DoEvents();
        if (isText)
        {
          // In text mode, url holds the page text. Line breaks become <br>, the text is saved to a
          // temporary file ending in .html, and that file's path replaces url.
          using (StreamWriter sw = new StreamWriter (Path.GetTempFileName () + ".html"))
          {
            string writeUrl = url.Replace("\r\n","<br>").Replace("\n","<br>");
            sw.WriteLine (writeUrl);
            url = ((FileStream)sw.BaseStream).Name;
          }
        }
          
        if (handlekey != null)
        {
          if (webPopups.Contains(handlekey))
          {
            try
            {
              WebInfoPage p = ((WebInfoPage)webPopups[handlekey]);
              // A hidden or disposed window is not reused. Any exception here also falls through
              // to opening a new window.
              if (p.Visible && !p.IsDisposed)
              {
                p.RedirectWaitForComplete (url,title);
                p.TopMost = alwaysontop;
                p.ShowInTaskbar = showintaskbar;
                return;
              }
            }
            catch{}
          }
        }
        WebInfoPage wip = new WebInfoPage (url,title);
        wip.TopMost = alwaysontop;
        wip.ShowInTaskbar = showintaskbar;
        wip.StartPosition = FormStartPosition.CenterParent;
        // Size.Empty, the value the shorter overloads pass, keeps the form's designed size.
        if (windowSize != System.Drawing.Size.Empty)
          wip.Size = windowSize;
        wip.Show ();
        if (handlekey != null)
        {
          webPopups[handlekey] = wip;
        }
      }
      catch (Exception e)
      {
        // Failures are logged and not rethrown, so callers get no signal that the popup failed.
        Logger.WriteToLog (e,"Could not show the " + title + " page.");
      }
    }

    public static void ShowWebPopup (string url, string title)
    {
      ShowWebPopup (url,title,true,false,null);
    }

    public static void PrintWebPage (string url, string title)
    {
      // The page is never shown; Print waits until the page has finished loading.
      WebInfoPage wip = new WebInfoPage (url,title);
      // The constructor already started navigating to url. This navigates again and blocks until
      // the page finishes.
      wip.RedirectWaitForComplete (url,title);
      wip.Print ();
    }
  }
}
