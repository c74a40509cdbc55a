/*
 * Provides a tool window that shows a page in the hosted ActiveX web browser control. Redirect
 * starts navigation and returns at once. RedirectWaitForComplete waits until the DocumentComplete
 * handler sets the loaded flag. Print sends the loaded document to the browser window's print
 * command. The quit button is the form's cancel button and closes it when clicked.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using AxSHDocVw;
using Syvetix.DorteLio;

namespace Syvetix.DorteLio
{
	public class WebInfoPage : System.Windows.Forms.Form
  {
    Button quit = new Button ();
    private AxSHDocVw.AxWebBrowser axBrowser;
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.Container components = null;
    /// <summary>
    /// DocumentComplete sets this flag, and RedirectWaitForComplete clears it before each
    /// navigation.
    /// </summary>
    private bool loaded = false;
    #region Constructors
    public WebInfoPage(string url, string title)
		{
      this.StartPosition = FormStartPosition.CenterParent;
      InitializeComponent();
      this.StartPosition = FormStartPosition.CenterParent;
      Redirect (url,title);
      this.CancelButton = this.quit;
      this.quit.Click += new System.EventHandler(this.quit_Click);
    }
    #endregion

    private void quit_Click(object sender, System.EventArgs e)
    {
      this.Close();
 
    }
   
    public void Redirect (string url, string title)
    {
      Cursor = Cursors.WaitCursor;
      this.Text = title;
      object o = url;
      object eh = string.Empty;
      // Navigate2 takes every argument by reference as an object. The empty string fills the
      // flags, target frame, post data and headers arguments.
      axBrowser.Navigate2 (ref o, ref eh, ref eh, ref eh,ref  eh);          
     
      // Navigate2 returns before the page loads, so the wait cursor shows only during this call.
      Cursor = Cursors.Default;
    }

    public void RedirectWaitForComplete (string url, string title)
    {
      Cursor = Cursors.WaitCursor;
      this.Text = title;
      object o = url;
      object eh = string.Empty;
      loaded = false;
      axBrowser.Navigate2 (ref o, ref eh, ref eh, ref eh,ref  eh);
      // Blocks the caller while pumping messages until DocumentComplete sets loaded or the
      // window is closed; a page that never completes keeps an open window waiting.
      while (!loaded && !IsDisposed)
      {
        Application.DoEvents ();
        System.Threading.Thread.Sleep (100);
      }
      Cursor = Cursors.Default;
    }

    public void Print ()
    {
      Cursor = Cursors.WaitCursor;
      try
      {
        // If the document is not an HTML document, doc is null. The resulting exception is wrapped
        // as a UserFriendlyException.
        mshtml.IHTMLDocument2 doc = axBrowser.Document as mshtml.IHTMLDocument2;
        mshtml.IHTMLWindow2 win = doc.parentWindow;
        mshtml.IHTMLWindow3 win3 = win as mshtml.IHTMLWindow3;
        win3.print();
      }
      catch (Exception ee)
      {
        throw new UserFriendlyException ("Unable to print the web page.",ee);
      }
      finally
      {
        Cursor = Cursors.Default;
      }
    }

    protected override void Dispose( bool disposing )
    {
      if( disposing )
      {
        if (components != null) 
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    #region Windows Form Designer generated code
    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(WebInfoPage));
      this.axBrowser = new AxSHDocVw.AxWebBrowser();
      ((System.ComponentModel.ISupportInitialize)(this.axBrowser)).BeginInit();
      this.SuspendLayout();
      // 
      // axBrowser
      // 
      this.axBrowser.Dock = System.Windows.Forms.DockStyle.Fill;
      this.axBrowser.Enabled = true;
      this.axBrowser.Location = new System.Drawing.Point(0, 0);
      this.axBrowser.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axBrowser.OcxState")));
      this.axBrowser.Size = new System.Drawing.Size(568, 406);
      this.axBrowser.TabIndex = 0;
      this.axBrowser.DocumentComplete += new AxSHDocVw.DWebBrowserEvents2_DocumentCompleteEventHandler(this.axBrowser_DocumentComplete);
      // 
      // WebInfoPage
      // 
      this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
      this.ClientSize = new System.Drawing.Size(568, 406);
      this.Controls.Add(this.axBrowser);
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
      this.Name = "WebInfoPage";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.TopMost = true;
      ((System.ComponentModel.ISupportInitialize)(this.axBrowser)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion

    private void axBrowser_DocumentComplete(object sender, AxSHDocVw.DWebBrowserEvents2_DocumentCompleteEvent e)
    {
      loaded = true;
    }

  }
}
