/*
 * Checks a remote server for update and information notices, shows each in a dialog on a separate
 * thread, and records the user's choice in the registry. CheckForUpdates returns early when the
 * stored last-check date is today or later; otherwise it builds a query URL, downloads JSON and
 * deserializes it into UpdateResponses. Each response goes through ShouldIgnoreResponse before any
 * dialog, and IgnoreResponse later stores either "ignore" or a date two days ahead under the
 * response id. The last-check date is written only after every response has been handled without
 * an exception.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Runtime.Serialization.Json;
using System.Threading;
using System.Windows.Forms;
using System.Windows;
using System.Windows.Documents;
using Point = System.Windows.Point;
using Xceed.Wpf.Toolkit;
using Clipboard = System.Windows.Clipboard;
using SelsaTo;
using SelsaTo.Properties;
using System.Net;
using SelsaTo.Util;
using System.Text;

namespace SelsaTo
{
  public static class UpdaterUtils
  {
    [System.Runtime.Serialization.DataContract]
    class UpdateResponse {
      [System.Runtime.Serialization.DataMember] internal UpdateResponseType type;
      [System.Runtime.Serialization.DataMember] internal string             id          = "";
      [System.Runtime.Serialization.DataMember] internal string             caption     = "";
      [System.Runtime.Serialization.DataMember] internal string             message     = "";
      [System.Runtime.Serialization.DataMember] internal string             link        = "";
    }

    [System.Runtime.Serialization.DataContract]
    class UpdateResponses {
      [System.Runtime.Serialization.DataMember] internal List<UpdateResponse>   responses;
    }

    enum UpdateResponseType {
      None            = 0,
      Update          = 1,
      Information     = 2
    }

    /// <summary>
    /// A permanent choice stores the literal "ignore"; otherwise it stores today plus two days as a
    /// short date in the current culture, which ShouldIgnoreResponse reads back with DateTime.Parse
    /// in that same culture.
    /// </summary>
    static void IgnoreResponse( UpdateResponse response, bool permanent ) {
      var dateString = "ignore";
      if ( !permanent ) {
        var date       = System.DateTime.Now;
        var ignoreDate = date.AddDays( 2 );
        dateString     = ignoreDate.ToShortDateString();
      }
      SelsaToPlugin.SetRegistryValue( response.id, dateString, UPDATER_REGISTRY_SUBKEY );
      Logger.Info( null, "Ignoring \"{0}\" {1}.", response.id, permanent ? "permanently" : $"until {dateString}" );
    }
  
    /// <summary>
    /// Returns true for "ignore" or for a date still in the future. A stored date parses to
    /// midnight, so a notice stored on day D as D+2 shows again from the start of D+2.
    /// </summary>
    static bool ShouldIgnoreResponse( UpdateResponse response ) {
      string dateString = (string)SelsaToPlugin.GetRegistryValue( response.id, UPDATER_REGISTRY_SUBKEY );
      bool ignore;
      // Not even set, don't ignore.
      if ( dateString == null ) {
        ignore = false;
      }
      // "ignore" is set for permanent ingore.
      else if ( dateString == "ignore" ) {
        ignore = true;
      }
      else {
        try {
          var date = System.DateTime.Parse( dateString );
          ignore = System.DateTime.Now < date;
        }
        catch ( Exception ) {
          // An unreadable value counts as not ignored, so the notice is shown again.
          Logger.Warning( null, "Could not parse \"{0}\" as a date.", dateString );
          ignore = false;
        }
      }
      Logger.Info( null, "\"{0}\" has{1} been recorded to be ignored.", response.id, ignore ? "" : " not" );
      return ignore;
    }

    const string UPDATER_REGISTRY_SUBKEY = @"Updater\";
    const string UPDATER_LASTCHECK_KEY   = @"LastCheck";
    
    /// <summary>
    /// Returns at once without a basic license; the network call and dialogs run on a new thread,
    /// so the caller is not blocked and the method returns right after starting it.
    /// </summary>
    public static void CheckForUpdates() {
      if ( !LicenseControl.IsBasicEnabled ) {
        return;
      }
      string lastCheck = (string)SelsaToPlugin.GetRegistryValue( UPDATER_LASTCHECK_KEY, UPDATER_REGISTRY_SUBKEY );
      // A missing (null) or unparseable last-check value throws here and is swallowed, so the
      // check goes ahead.
      try {
        if ( System.DateTime.Parse(lastCheck) >= System.DateTime.Now.Date ) {
          return;
        }
      }
      catch ( Exception ) {
      }
      var thread = new System.Threading.Thread( () => {
        using ( var logger = new ScopeLogger( null, "CheckForUpdates") ) {
          try {
            // Reflects the bitness of this process, not of the operating system.
            string platformString = "win32";
            if ( Environment.Is64BitProcess ) {
              platformString = "win64";
            }
            // Only the license key is URL-escaped; a null lastCheck renders as an empty value.
            String urlString = string.Format( ApplicationValues.UpdaterUrl + "?version={0}&serialization={1}&lang={2}&platform={3}&osversion={4}&lastcheck={5}&license={6}",
                                              VersionUtils.CURRENT_VERSION,
                                              VersionUtils.CURRENT_SERIALIZATION,
                                              System.Globalization.CultureInfo.CurrentCulture.Name,
                                              platformString,
                                              Environment.OSVersion.Version,
                                              lastCheck,
                                              Uri.EscapeDataString(LicenseControl.LicenseKey) );
            // Sets the protocol for the whole process, so other connections made through
            // ServicePointManager are affected too.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            // Cuts at the last "&license=" so the key is masked in the log.
            Logger.Info( null, "Checking for updates with the URL: {0}", urlString.Substring( 0, urlString.LastIndexOf( "&license=" ) ) + "&license=***" );
            var responseString = new WebClient().DownloadString( urlString );
            var stream         = new MemoryStream( new UTF8Encoding().GetBytes( responseString ) );
            var serializer = new DataContractJsonSerializer( typeof( UpdateResponses ) );
            stream.Position    = 0;
            var responses      = (UpdateResponses)serializer.ReadObject( stream );

            // A missing responses list throws here, and the catch below then leaves the last-check
            // date unwritten.
            foreach ( var response in responses.responses ) {
              Logger.Info( null, "Got response: id = \"{0}\", type = \"{1}\", caption = \"{2}\", link = \"{3}\", message = \n\"{4}\"",
                           response.id,
                           response.type,
                           response.caption,
                           response.link,
                           response.message );
              if ( !ShouldIgnoreResponse( response ) ) {
                // Any type other than Update or Information, including None, is logged but never
                // shown or recorded.
                if ( response.type == UpdateResponseType.Update || response.type == UpdateResponseType.Information ) {
                  Logger.Info( null, "Showing message box for \"{0}\".", response.id );
                  var result = CustomMessageBox.ShowDialog( response.caption, response.message, Resources.RemindMeInTwoDaysText, Resources.IgnoreText );
                  if ( result == DialogResult.Yes ) {
                    Uri linkUri;
                    // Only absolute http or https links are handed to Process.Start, which opens
                    // them with the shell's default handler.
                    if ( Uri.TryCreate( response.link, UriKind.Absolute, out linkUri )
                         && ( linkUri.Scheme == Uri.UriSchemeHttps || linkUri.Scheme == Uri.UriSchemeHttp ) ) {
                      Process.Start( linkUri.AbsoluteUri );
                      Logger.Info( null, "Following link \"{0}\".", response.link );
                    }
                    else {
                      Logger.Warning( null, "Not following link \"{0}\": not an http or https address.", response.link );
                    }
                  }
                  // Yes or Ignore suppress the notice permanently; any other result suppresses it
                  // for two days.
                  IgnoreResponse( response, result == DialogResult.Ignore || result == DialogResult.Yes );
                }
              }
            }
            // Only set this on success.
            SelsaToPlugin.SetRegistryValue( UPDATER_LASTCHECK_KEY, System.DateTime.Now.ToShortDateString(), UPDATER_REGISTRY_SUBKEY );
          }
          catch ( Exception e ) 
          {
            // Any failure, including a network, parse or registry error, ends the check; no retry
            // happens until CheckForUpdates is called again.
            Logger.Warning( null, "Could not check for updates: {0}", e.Message );
          }
        }
      } );
      // Threads are foreground by default, so an open dialog keeps the process alive.
      thread.Start();
    }
  }
}
