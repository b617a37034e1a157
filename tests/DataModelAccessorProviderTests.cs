/*
 * Builds providers through the example's CreateProvider and checks that each registered class name
 * yields its accessor, while an empty or unregistered name ends in an ApplicationException whose
 * cause appears in the console log.
 */
using System;
using System.IO;
using Example;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Runs DataModelAccessorProvider as the example's caller joins it.
    /// </summary>
    public class DataModelAccessorProviderTests
    {
        [Theory]
        [InlineData("WifiDataModel", typeof(WifiDataModel))]
        [InlineData("BluetoothDataModel", typeof(BluetoothDataModel))]
        public void ResolvesTheConfiguredAccessor(string className, Type expected)
        {
            Assert.IsType(expected, Program.CreateProvider(className).ResolveWirelessDataAccessor());
        }

        [Theory]
        [InlineData("", "Undefined CommunicationModel classname.")]
        [InlineData("ZigbeeDataModel", "The given key 'ZigbeeDataModel'")]
        public void FailureIsLoggedAndThrown(string className, string cause)
        {
            StringWriter log = new StringWriter();
            // Console output is redirected so that ConsoleLogger's lines can be read back.
            Console.SetOut(log);
            ApplicationException ex = Assert.Throws<ApplicationException>(() => Program.CreateProvider(className).ResolveWirelessDataAccessor());
            Assert.Equal("Unable to Resolve Data Accessor.", ex.Message);
            // ConsoleLogger prefixes the category and " error: ", and the unregistered name's
            // cause is the missing-key message from NamedContainer's dictionary indexer.
            Assert.Contains("WirelessLibrary error: Exception caught:  " + cause, log.ToString());
        }
    }
}
