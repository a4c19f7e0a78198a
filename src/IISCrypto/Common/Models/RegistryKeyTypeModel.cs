/*
 * Three registry roots; an unset value defaults to ClassesRoot.
 */
using System.Xml.Serialization;

namespace IISCrypto.Common.Models
{
    public enum RegistryKeyTypeModel
    {
        ClassesRoot,
        CurrentUser,
        LocalMachine
    }
}
