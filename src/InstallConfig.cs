namespace IXVEVO.InstallConfig.CSI
{
    /// <summary>
    /// Installer configuration (InstallerConfig.xml), handed in by the caller.
    /// </summary>
    public interface IInstallerConfig
    {
        /// <summary>
        /// CommunicationModel entry
        /// </summary>
        CommunicationModelInfo CommunicationModelInfo { get; }
    }

    /// <summary>
    /// CommunicationModel entry of InstallerConfig.xml
    /// </summary>
    public class CommunicationModelInfo
    {
        /// <summary>
        /// Class name of the wireless data accessor
        /// </summary>
        public string ClassName { get; set; }
    }
}
