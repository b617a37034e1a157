namespace IXVEVO.DeviceCommunication.CSI
{
    /// <summary>
    /// Produces the configured wireless data accessor.
    /// </summary>
    public interface IDataModelAccessorProvider
    {
        /// <summary>
        /// Resolves the configured data accessor.
        /// </summary>
        /// <returns>The resolved data accessor</returns>
        IWirelessDataModel ResolveWirelessDataAccessor();
    }

    /// <summary>
    /// Wireless data accessor
    /// </summary>
    public interface IWirelessDataModel
    {
    }
}
