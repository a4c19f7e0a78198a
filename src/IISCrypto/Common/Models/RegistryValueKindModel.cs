namespace IISCrypto.Common.Models
{
    /// <summary>
    /// Mirrors Microsoft.Win32.RegistryValueKind, number for number, so it casts to it directly.
    /// </summary>
    public enum RegistryValueKindModel
    {
        None = -1,
        Unknown = 0,
        String = 1,
        ExpandString = 2,
        Binary = 3,
        DWord = 4,
        MultiString = 7,
        QWord = 11
    }
}
