/*
 * Returns a current-version template unchanged and rejects a newer one with
 * TemplateVersionException. Any older version is sent through the version-1 upgrade.
 */
using IISCrypto.Common.Upgrade;
using Welrizo.Common.Serialization;
using System;

namespace IISCrypto.Common.Upgrade
{
    public static class UpgradeTemplate
    {
        public static string CheckTemplate(string template)
        {
            TemplateVersionModel templateVersion = Serializer.XmlStringToObject<TemplateVersionModel>(template);
            if (templateVersion.Version == Models.TemplateModel.ModelVersion)
            {
                return template;
            }
            else if (templateVersion.Version > Models.TemplateModel.ModelVersion)
            {
                throw new TemplateVersionException(TemplateVersionException.VersionIssue.CreatedWithNewerVersion);
            }
            return new UpgradeV1Template().UpgradeToCurrent(template);
        }
    }
}
