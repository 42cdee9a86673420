namespace gallelia.RoyalTS
{
    /// <summary>
    /// Data that a config controller stores as XML and can set back to its defaults.
    /// </summary>
    public interface IConfigData
    {
        /// <summary>
        /// Sets every value back to its default.
        /// </summary>
        void Reset();
    }
}
