namespace IISCrypto.Common.Models
{
    /// <summary>
    /// Same numbers as System.Windows.Forms.CheckState, so the two cast into each other.
    /// </summary>
    public enum TemplateCheckState
    {
        Unchecked = 0,
        Checked = 1,
        Indeterminate = 2
    }
}
