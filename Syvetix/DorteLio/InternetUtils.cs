/*
 * Applies proxy settings stored under a local machine registry key to the process-wide default web
 * proxy. When the key's use flag is "True" and an address is present, LoadProxy builds a WebProxy
 * with optional credentials, domain and bypass list. It keeps the proxy that was in place before
 * the first one it installed in proxback. A later call with the flag off restores that saved
 * proxy. Errors are logged rather than thrown.
 */
using System;
using System.Web;

namespace Syvetix.DorteLio
{

  public class InternetUtils
  {

    /// <summary>
    /// Set only once, from the default proxy in place before the first proxy this class installs.
    /// </summary>
    static System.Net.IWebProxy proxback = null;
    public static void LoadProxy()
    {
      try
      {
        // Get the key from the local machine (i.e. HKEY_LOCAL_MACHINE)
        Microsoft.Win32.RegistryKey RegKey = Microsoft.Win32.Registry.LocalMachine;
        RegKey = RegKey.OpenSubKey("SOFTWARE\\SyveTix");
        if (RegKey==null)
          return;
        object val = RegKey.GetValue("ProxAdd");
        object pval = RegKey.GetValue("ProxPort");
        string sval = (string) RegKey.GetValue("ProxUse");
        // Read the value of the name
        string Strsval = (string)val;
        string Strpval = (string)pval;
        string user = (string) RegKey.GetValue("ProxUser");
        string pass = (string) RegKey.GetValue("ProxPass");
        string bypass = (string) RegKey.GetValue("ProxPost");

        string domain = null;
        try
        {
          domain = (string) RegKey.GetValue("ProxDomain");
        }
        catch{}

        // Only the exact string "True" enables the proxy. Any other value, including a missing
        // one, restores the saved proxy when one exists.
        if (sval == "True")
        {
          // An empty address leaves the current proxy unchanged.
          if (Strsval != "")
          {
            try
            {
              // The bypass value lists the addresses, ';'-separated, that skip the proxy; local
              // addresses skip it too.
              System.Net.WebProxy myproxy = new System.Net.WebProxy("http://" + Strsval + ":" + Strpval, true, string.IsNullOrEmpty(bypass) ? null : bypass.Split(';'));
              // Credentials are set only when both user and password are non-empty.
              if ( !string.IsNullOrEmpty(user) && !string.IsNullOrEmpty(pass) )
              {
                myproxy.Credentials = new System.Net.NetworkCredential ( user, pass );
                if (domain != null)
                  ((System.Net.NetworkCredential)myproxy.Credentials).Domain = domain;
              }
              if (proxback == null)
                proxback = System.Net.GlobalProxySelection.Select;
              System.Net.GlobalProxySelection.Select = myproxy;
            }
            catch (Exception ex)
            {
              // The outer handler catches and logs this wrapped exception, so LoadProxy callers
              // never see it.
              throw new System.Exception ("Your web proxy could not be established.", ex);
            }
          }
        }
        else if (proxback != null)
          System.Net.GlobalProxySelection.Select = proxback;
      }
      catch (Exception ex)
      {
        Logger.WriteToLog (ex,"Error while loading proxy info");
      }

    }



  }

}
