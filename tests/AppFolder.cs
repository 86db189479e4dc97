using System;
using System.Reflection;
using Xunit;

namespace garrorix.Tests
{
    /// <summary>
    /// xunit runs the tests in an AppDomain whose ApplicationBase lacks the trailing separator that a
    /// program's own domain has, and the library appends "config.ini" and "lang\" to it directly.
    /// Tests that use the app folder join this collection, which gives the base its separator.
    /// </summary>
    public class AppFolder
    {
        public AppFolder()
        {
            var setup = (AppDomainSetup)typeof(AppDomain).GetProperty("SetupInformationNoCopy", BindingFlags.NonPublic | BindingFlags.Instance)
                .GetValue(AppDomain.CurrentDomain);
            if (!setup.ApplicationBase.EndsWith("/"))
                setup.ApplicationBase += "/";
        }
    }

    [CollectionDefinition("app folder")]
    public class AppFolderCollection : ICollectionFixture<AppFolder>
    {
    }
}
