namespace IXVEVO.CommonTools.CSI
{
    /// <summary>
    /// Log categories
    /// </summary>
    public enum LogCat
    {
        /// <summary>
        /// Device communication
        /// </summary>
        DeviceCommunication,
        /// <summary>
        /// Wireless library
        /// </summary>
        WirelessLibrary
    }

    /// <summary>
    /// Logger, handed in by the caller.
    /// </summary>
    public interface ILogger
    {
        /// <summary>
        /// Logs an information line.
        /// </summary>
        void LogInfo(string message, LogCat category);

        /// <summary>
        /// Logs an error line.
        /// </summary>
        void LogError(string message, LogCat category);
    }

    /// <summary>
    /// Dependency container, handed in by the caller.
    /// </summary>
    public interface IDIContainer
    {
        /// <summary>
        /// Resolves what was registered under the name.
        /// </summary>
        T Resolve<T>(string name);
    }
}
