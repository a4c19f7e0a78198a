/*
 * Runs an update check that the registry can switch off or throttle. CheckProduct reads per-user
 * values to decide whether to query the server, records the check time, and starts an asynchronous
 * download. The completion handler parses the XML reply and shows the update dialog, a "no update"
 * message, or an error message. It then raises CheckCompleted. When the dialog closes, its
 * checkbox state is written back to the same registry value CheckProduct reads, so the user's
 * choice controls later automatic checks.
 */
using Microsoft.Win32;
using Welrizo.Common.Serialization;
using Welrizo.Mvc.Models;
using Welrizo.WinForms.Dialogs;
using UpdateServer.Server.Models;
using System;
using System.Net;
using System.Windows.Forms;

namespace IISCrypto.Main
{
    /// <summary>
    /// This class a handles wrapping the web client to do a check for updates
    /// </summary>
    public class CheckForUpdates
    {
        /// <summary>
        /// A check completed event fires whenever the server response
        /// </summary>
        public event EventHandler CheckCompleted;

        /// <summary>
        /// The dialog
        /// </summary>
        private readonly CheckForUpdatesDialog checkForUpdatesDialog;

        /// <summary>
        /// The web client class for sending the web request to the update server
        /// </summary>
        private readonly WebClient webClient;

        /// <summary>
        /// The registry subkey for keeping track of the last check time
        /// </summary>
        private readonly string registrySubKey;

        /// <summary>
        /// The registry name for the check for updates key
        /// </summary>
        private readonly string checkForUpdatesKey;

        /// <summary>
        /// The registry name for the last update key
        /// </summary>
        private readonly string lastCheckForUpdatesKey;

        /// <summary>
        /// The number of days offset to check for updates
        /// </summary>
        private readonly int lastCheckOffsetDays;

        /// <summary>
        /// Forces the check for an update - always show results
        /// </summary>
        private readonly bool forceCheck;

        /// <summary>
        /// Constructor
        /// </summary>
        public CheckForUpdates(string registrySubKey, string checkForUpdatesKey, string lastCheckForUpdatesKey, int lastCheckOffsetDays, bool forceCheck)
        {
            this.checkForUpdatesDialog = new CheckForUpdatesDialog();
            // Closing the dialog is the only point where the user's "check for updates" choice is
            // saved back to the registry.
            this.checkForUpdatesDialog.FormClosed += this.CheckForUpdatesDialog_FormClosed;
            this.webClient = new WebClient();
            // Subscribed here so the handler is in place before CheckProduct starts the
            // asynchronous download.
            this.webClient.DownloadStringCompleted += this.WebClient_DownloadStringCompleted;
            this.registrySubKey = registrySubKey;
            this.checkForUpdatesKey = checkForUpdatesKey;
            this.lastCheckForUpdatesKey = lastCheckForUpdatesKey;
            this.lastCheckOffsetDays = lastCheckOffsetDays;
            this.forceCheck = forceCheck;
        }

        #region Events

        /// <summary>
        /// Handles the dialog close event
        /// </summary>
        private void CheckForUpdatesDialog_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(this.registrySubKey))
                {
                    // Stored as 1 or 0 because CheckProduct and the response handler read this
                    // value as an int and compare it with 1; any registry failure is ignored so
                    // closing the dialog cannot throw.
                    key.SetValue(this.checkForUpdatesKey, Convert.ToInt32(this.checkForUpdatesDialog.ckbCheckForUpdates.Checked));
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Handles the check for updates response
        /// </summary>
        private void WebClient_DownloadStringCompleted(object sender, DownloadStringCompletedEventArgs e)
        {
            try
            {
                if (e.Error == null)
                {
                    // The pattern fails when deserialization yields null, so an empty or unusable
                    // reply is handled like "no new version".
                    if (Serializer.XmlStringToObject<CheckForUpdatesResponse>(e.Result) is CheckForUpdatesResponse response && response.NewVersionAvailable)
                    {
                        using (RegistryKey key = Registry.CurrentUser.CreateSubKey(this.registrySubKey))
                        {
                            // Defaults to 1 so a missing value shows the box ticked, matching
                            // CheckProduct's treatment of a missing value as enabled.
                            this.checkForUpdatesDialog.ckbCheckForUpdates.Checked = (int)key.GetValue(this.checkForUpdatesKey, 1) == 1;
                        }
                        this.checkForUpdatesDialog.lblNewVersion.Text = string.Format(Welrizo.WinForms.Properties.Resources.NewVersionFound, response.Name);
                        this.checkForUpdatesDialog.llblUpdateUrl.Text = response.DownloadUrl;
                        this.checkForUpdatesDialog.Show();
                    }
                    else if (this.forceCheck)
                    {
                        MessageBox.Show(Welrizo.WinForms.Properties.Resources.NoUpdateFoundText, Welrizo.WinForms.Properties.Resources.NoUpdateFoundCaption, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // Code 0 is the fallback shown when no error body from the server can be
                    // parsed.
                    string text = string.Format(Welrizo.WinForms.Properties.Resources.CheckForUpdatesErrorText, e.Error.Message, 0);
                    if (e.Error is WebException webException)
                    {
                        try
                        {
                            // Response is null for failures with no HTTP reply; the resulting
                            // exception is swallowed below and the generic text is kept.
                            if (Serializer.XmlStreamToObject<ErrorCodeResource>(webException.Response.GetResponseStream()) is ErrorCodeResource errorCodeResource)
                            {
                                text = string.Format(Welrizo.WinForms.Properties.Resources.CheckForUpdatesErrorText, webException.Message, errorCodeResource.Code);
                            }
                        }
                        catch
                        {
                        }
                        finally
                        {
                            // Closes the response to free the connection whether or not its body
                            // was readable.
                            webException.Response?.Close();
                        }
                    }
                    MessageBox.Show(text, Welrizo.WinForms.Properties.Resources.CheckForUpdatesErrorCaption, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch
            {
            }
            // Placed after the catch so callers are notified even if showing the dialog or message
            // throws; sender is the WebClient.
            this.CheckCompleted?.Invoke(sender, new EventArgs());
        }

        #endregion
        #region Public Methods

        /// <summary>
        /// Checks the product
        /// </summary>
        public void CheckProduct(string url)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(this.registrySubKey))
                {
                    if (!this.forceCheck)
                    {
                        // A missing value counts as 1 (enabled); a 0 saved by the dialog turns off
                        // automatic checks but not forced ones.
                        if ((int)key.GetValue(this.checkForUpdatesKey, 1) != 1)
                        {
                            this.CheckCompleted?.Invoke(null, new EventArgs());
                            return;
                        }
                        // If the value is missing or unparsable, lastCheckOn stays
                        // DateTime.MinValue, so the check goes ahead. Example: with a 7-day offset
                        // and a stamp 3 days old, stamp plus 7 days is still in the future, so the
                        // check is skipped.
                        DateTime.TryParse((string)key.GetValue(this.lastCheckForUpdatesKey), out DateTime lastCheckOn);
                        if (lastCheckOn.AddDays(this.lastCheckOffsetDays) > DateTime.UtcNow)
                        {
                            this.CheckCompleted?.Invoke(null, new EventArgs());
                            return;
                        }
                    }
                    // The stamp is written before the request, so a failed request still starts a
                    // new waiting period. It is written and parsed as UTC text in the current
                    // culture.
                    key.SetValue(this.lastCheckForUpdatesKey, DateTime.UtcNow.ToString());
                }
                // Returns at once; the result, error and CheckCompleted all follow in
                // WebClient_DownloadStringCompleted.
                this.webClient.DownloadStringAsync(new Uri(url));
            }
            catch
            {
            }

        }
        #endregion
    }
}
