/*
 * Picks the wireless data model implementation at run time. The constructor stores a logger, a DI
 * container and the installer config. ResolveWirelessDataAccessor reads a class name from the
 * config's communication model info and asks the container for the IWirelessDataModel registered
 * under that name. Any failure, including a missing name, is logged and rethrown as an
 * ApplicationException.
 */
using System;

namespace IXVEVO.DeviceCommunication.CSI
{
    public class DataModelAccessorProvider : IDataModelAccessorProvider
    {
        /// <summary>
        /// DiagnosticsLogger object
        /// </summary>
        protected IXVEVO.CommonTools.CSI.ILogger m_logger;
        /// <summary>
        /// Container Object
        /// </summary>
        private IXVEVO.CommonTools.CSI.IDIContainer m_diContainer;
        /// <summary>
        /// InstallerConfig Object
        /// </summary>
        private IXVEVO.InstallConfig.CSI.IInstallerConfig m_installerConfig;
        /// <summary>
        /// Classname
        /// </summary>
        protected string m_className = String.Empty;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="logger"></param>
        /// <param name="diContainer"></param>
        /// <param name="installerConfig"></param>
        public DataModelAccessorProvider(IXVEVO.CommonTools.CSI.ILogger logger, IXVEVO.CommonTools.CSI.IDIContainer diContainer, IXVEVO.InstallConfig.CSI.IInstallerConfig installerConfig)
        {
            m_logger = logger;
            // The logger is stored first so it can be used here, so a null logger fails at this
            // call.
            m_logger.LogInfo(@"Entry.", IXVEVO.CommonTools.CSI.LogCat.DeviceCommunication);
            // GetType gives the runtime type, so a subclass records its own name rather than this
            // class's.
            m_className = this.GetType().Name;
            m_diContainer = diContainer;
            m_installerConfig = installerConfig;
        }

        //-------------------------------------------------------------------------
        /// <summary>
        /// Resolves the data accessor class based upon the presence of 
        /// the classname in the InstallerConfig.xml file.
        /// </summary>
        /// <returns>The resolved data accessor</returns>
        public IWirelessDataModel ResolveWirelessDataAccessor()
        {
            IWirelessDataModel wirelessDataModel = null;
            try
            {
                m_logger.LogInfo(@"Entering ResolveWirelessDataAccessor.", IXVEVO.CommonTools.CSI.LogCat.WirelessLibrary);
                // A null or empty name goes to the else branch, and the name is read again for the
                // resolve call.
                if (!String.IsNullOrEmpty(m_installerConfig.CommunicationModelInfo.ClassName))
                {
                    wirelessDataModel = m_diContainer.Resolve<IWirelessDataModel>(m_installerConfig.CommunicationModelInfo.ClassName);
                    m_logger.LogInfo(@"Exiting ResolveWirelessDataAccessor.", IXVEVO.CommonTools.CSI.LogCat.WirelessLibrary);
                }
                else
                {
                    // Thrown inside the try, so the catch below logs it and replaces it like any
                    // resolve failure.
                    throw new Exception("Undefined CommunicationModel classname.");
                }
            }
            catch (Exception ex)
            {
                m_logger.LogError(@"Exception caught:  " + ex.Message, IXVEVO.CommonTools.CSI.LogCat.WirelessLibrary);
                m_logger.LogError(@"Obtaining data accessor from InstallerConfig.xml file.", IXVEVO.CommonTools.CSI.LogCat.WirelessLibrary);
                // Callers get only this fixed message, and the original exception's message
                // appears only in the log above.
                throw new System.ApplicationException("Unable to Resolve Data Accessor.");
            }
            return wirelessDataModel;
        }
    }
}
