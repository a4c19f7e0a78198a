using System;

namespace IISCrypto.Common
{
    /// <summary>
    /// Thrown when a template file's version can't be loaded by this program.
    /// </summary>
    public class TemplateVersionException : Exception
    {
        public enum VersionIssue
        {
            CreatedWithNewerVersion
        }

        public VersionIssue Issue { get; }

        public TemplateVersionException(VersionIssue issue)
            : base(issue.ToString())
        {
            Issue = issue;
        }
    }
}
