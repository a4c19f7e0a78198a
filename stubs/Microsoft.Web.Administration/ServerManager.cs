// Stand-in for IIS's Microsoft.Web.Administration (IIS is a host program that can't be had here).
// It holds only the members that IISManager calls, and reads the sites from an
// applicationHost.config file: the path in the environment variable APPLICATIONHOST_CONFIG, or
// IIS's own path under the Windows folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;

namespace Microsoft.Web.Administration
{
    public enum ObjectState
    {
        Starting = 0,
        Started = 1,
        Stopping = 2,
        Stopped = 3,
        Unknown = 4
    }

    public class Binding
    {
        /// <summary>
        /// bindingInformation is "address:port:host"; the host is the part after the last colon.
        /// </summary>
        internal Binding(string protocol, string bindingInformation)
        {
            Protocol = protocol;
            Host = bindingInformation.Substring(bindingInformation.LastIndexOf(':') + 1);
        }

        public string Protocol { get; }
        public string Host { get; }
    }

    public class Site
    {
        internal Site(XElement site)
        {
            Name = (string)site.Attribute("name");
            // A site is started unless serverAutoStart says false.
            State = (bool?)site.Attribute("serverAutoStart") == false ? ObjectState.Stopped : ObjectState.Started;
            Bindings = site.Elements("bindings").Elements("binding")
                .Select(b => new Binding((string)b.Attribute("protocol"), (string)b.Attribute("bindingInformation") ?? ""))
                .ToList();
        }

        public string Name { get; }
        public ObjectState State { get; }
        public List<Binding> Bindings { get; }
    }

    public sealed class ServerManager : IDisposable
    {
        public const string ConfigPathVariable = "APPLICATIONHOST_CONFIG";

        public ServerManager()
        {
            string path = Environment.GetEnvironmentVariable(ConfigPathVariable)
                ?? Path.Combine(Environment.GetEnvironmentVariable("windir") ?? @"C:\Windows", @"System32\inetsrv\config\applicationHost.config");
            Sites = XDocument.Load(path).Root.Elements("system.applicationHost").Elements("sites").Elements("site")
                .Select(s => new Site(s))
                .ToList();
        }

        public List<Site> Sites { get; }

        public void Dispose()
        {
        }
    }
}
