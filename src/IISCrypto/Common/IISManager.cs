/*
 * Lists the local IIS sites as models, one per site, with the site's name and state and the host
 * and protocol of each of its bindings.
 */
using System.Collections.Generic;
using IISCrypto.Common.Models;
using Microsoft.Web.Administration;

namespace IISCrypto.Common
{
    /// <summary>
    /// Reads the IIS sites with their state and bindings.
    /// </summary>
    public class IISManager
    {
        public List<IISWebsiteModel> GetWebsites()
        {
            var websites = new List<IISWebsiteModel>();
            // The ServerManager is disposed when the using block ends, so the returned models keep
            // only the values copied out of it.
            using (var serverManager = new ServerManager())
            {
                foreach (Site site in serverManager.Sites)
                {
                    var website = new IISWebsiteModel { Name = site.Name, State = site.State };
                    foreach (Binding binding in site.Bindings)
                    {
                        website.Bindings.Add(new IISBindingModel { Host = binding.Host, Protocol = binding.Protocol });
                    }
                    websites.Add(website);
                }
            }
            // If there are no sites, the list is empty rather than null.
            return websites;
        }
    }
}
