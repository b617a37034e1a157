using System;
using System.Collections.Generic;
using IXVEVO.CommonTools.CSI;
using IXVEVO.DeviceCommunication.CSI;
using IXVEVO.InstallConfig.CSI;

namespace Example
{
    /// <summary>
    /// Writes each log line to the console with its category.
    /// </summary>
    public class ConsoleLogger : ILogger
    {
        /// <summary>
        /// Writes an information line.
        /// </summary>
        public void LogInfo(string message, LogCat category)
        {
            Console.WriteLine(category + ": " + message);
        }

        /// <summary>
        /// Writes an error line.
        /// </summary>
        public void LogError(string message, LogCat category)
        {
            Console.WriteLine(category + " error: " + message);
        }
    }

    /// <summary>
    /// Factories by name, resolved by name.
    /// </summary>
    public class NamedContainer : Dictionary<string, Func<object>>, IDIContainer
    {
        /// <summary>
        /// Resolves what was registered under the name.
        /// </summary>
        public T Resolve<T>(string name)
        {
            return (T)this[name]();
        }
    }

    /// <summary>
    /// Installer configuration
    /// </summary>
    public class InstallerConfig : IInstallerConfig
    {
        /// <summary>
        /// CommunicationModel entry
        /// </summary>
        public CommunicationModelInfo CommunicationModelInfo { get; set; }
    }

    /// <summary>
    /// Wi-Fi data accessor
    /// </summary>
    public class WifiDataModel : IWirelessDataModel
    {
    }

    /// <summary>
    /// Bluetooth data accessor
    /// </summary>
    public class BluetoothDataModel : IWirelessDataModel
    {
    }

    /// <summary>
    /// Plays the library's caller.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Creates the provider as its caller does.
        /// </summary>
        public static DataModelAccessorProvider CreateProvider(string className)
        {
            NamedContainer container = new NamedContainer
            {
                { nameof(WifiDataModel), () => new WifiDataModel() },
                { nameof(BluetoothDataModel), () => new BluetoothDataModel() }
            };
            InstallerConfig config = new InstallerConfig { CommunicationModelInfo = new CommunicationModelInfo { ClassName = className } };
            return new DataModelAccessorProvider(new ConsoleLogger(), container, config);
        }

        /// <summary>
        /// Prints the type name of the accessor that the first argument names.
        /// </summary>
        public static int Main(string[] args)
        {
            try
            {
                Console.WriteLine(CreateProvider(args.Length > 0 ? args[0] : String.Empty).ResolveWirelessDataAccessor().GetType().Name);
                return 0;
            }
            catch (ApplicationException ex)
            {
                Console.WriteLine(ex.Message);
                return 1;
            }
        }
    }
}
