/*
 * xUnit tests for configuration helpers kept in AppDomain data, for application-data folder paths,
 * file naming, XML persistence, library paths and environment variables. Each test gets a new
 * UtilitiesTests instance, whose field initializer builds a ProcessStateScope. The scope snapshots
 * the listed AppDomain keys and XDG_CONFIG_HOME, then points that variable at a fresh temp folder,
 * and the tests expect roaming paths beneath that folder. xUnit calls Dispose after each test,
 * which restores the values and deletes the folder. The "ProcessState" collection runs these tests
 * one at a time so they never see each other's process-wide changes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Ac.Products;
using Autodesk.Revit.UI;
using QuareTor.Licensing;
using QuareTor.ProgressBar;
using QuareTor.Utilities.AppDomainUtils;
using Xunit;

namespace QuareTor.Tests
{
    /// <summary>Tests that change process-wide state (AppDomain data, environment, console) run alone.</summary>
    [CollectionDefinition("ProcessState", DisableParallelization = true)]
    public class ProcessStateCollection { }

    /// <summary>Points the roaming folder at a temp folder and restores it and the AppDomain values afterwards.</summary>
    public class ProcessStateScope : IDisposable
    {
        /// <summary>
        /// Every AppDomain key that a test in this class writes; a key left out of this list would
        /// keep its value into later tests.
        /// </summary>
        private static readonly string[] Keys =
        {
            "ApplicationData_ProductE52", "ApplicationData_SubProductE52", "ApplicationData_SubProductE52CLT",
            "ApplicationData_SubProductE52StaticFolder", "ApplicationData_SubProductE52_HACK",
            "PelreLiaRevitBidExtentionsE52.LocalizationLanguage", "PelreLiaRevitBidExtentionsE52.HelpURL",
            "PelreLiaRevitBidExtentionsE52.ActiveFunction", "guid1HelpUrl", ConfigAppDomain.DesiredLanguageDomainKey
        };
        /// <summary>
        /// GetData returns null for unset keys, so Dispose sets those keys back to null rather than
        /// leaving test values behind.
        /// </summary>
        private readonly Dictionary<string, object> _saved = Keys.ToDictionary(k => k, k => AppDomain.CurrentDomain.GetData(k));
        /// <summary>
        /// Null when the variable was unset; passing null to SetEnvironmentVariable in Dispose
        /// removes it again.
        /// </summary>
        private readonly string _savedConfigHome = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
        /// <summary>
        /// The "N" format gives 32 hex digits without hyphens, so each scope gets its own folder
        /// name.
        /// </summary>
        public readonly string Roaming = Path.Combine(Path.GetTempPath(), "qt-roaming-" + Guid.NewGuid().ToString("N"));

        public ProcessStateScope()
        {
            Directory.CreateDirectory(Roaming);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Roaming);
        }

        public void Dispose()
        {
            foreach (var pair in _saved)
                AppDomain.CurrentDomain.SetData(pair.Key, pair.Value);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _savedConfigHome);
            // The recursive delete also removes any files the tests wrote beneath the roaming
            // folder.
            Directory.Delete(Roaming, true);
        }
    }

    /// <summary>
    /// Simple type with one public settable property, used for the XML round trips below.
    /// </summary>
    public class Settings
    {
        public string Name { get; set; }
    }

    [Collection("ProcessState")]
    public class UtilitiesTests : IDisposable
    {
        /// <summary>
        /// xUnit creates one instance per test, so every test runs inside its own scope.
        /// </summary>
        private readonly ProcessStateScope _scope = new ProcessStateScope();

        public void Dispose() => _scope.Dispose();

        [Fact]
        public void ConfigAppDomain_KeepsProcessWideSettings()
        {
            // The HACK key starts unset in this scope, so the default is returned.
            Assert.Equal("fallback", ConfigAppDomain.GetValue("ApplicationData_SubProductE52_HACK", "fallback"));
            ConfigAppDomain.SetActiveFunction("Walls");
            ConfigAppDomain.InitAppDomain("de", "product", "CLT", "http://help");
            // InitAppDomain clears the active function that was set just before it.
            Assert.Equal("", ConfigAppDomain.GetActiveFunction());
            Assert.Equal("product", ConfigAppDomain.GetValue("ApplicationData_ProductE52", ""));
            Assert.Equal("http://help", ConfigAppDomain.GetHelpUrl());
            Assert.False(Progress.IsCancelButtonVisible);

            // Passing "CLT" as the sub product to InitAppDomain makes IsWoodFramingClt true.
            Assert.True(ConfigAppDomain.IsWoodFramingClt());
            Assert.False(ConfigAppDomain.IsSmartDocumentation());
            // "OAK" satisfies the combined check, while "revit" does not.
            ConfigAppDomain.SetValue("ApplicationData_SubProductE52", "OAK");
            Assert.True(ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());
            ConfigAppDomain.SetValue("ApplicationData_SubProductE52", "revit");
            Assert.False(ConfigAppDomain.IsWoodFramingCltOrSmartDocumentation());
            ConfigAppDomain.SetValue("ApplicationData_SubProductE52CLT", "DOCUMENTATION");
            Assert.True(ConfigAppDomain.IsSmartDocumentation());

            // After a blank language is stored, the getter returns "en" and ignores the "pl"
            // argument.
            ConfigAppDomain.SetDesiredLanguage(" ");
            Assert.Equal("en", ConfigAppDomain.GetDesiredLanguage("pl"));
            ConfigAppDomain.SetDesiredLanguage("fr");
            Assert.Equal("fr", ConfigAppDomain.GetDesiredLanguage());
        }

        [Fact]
        public void GetHelpAdress_ReadsTheUrlStoredUnderTheComponentsAppGuid()
        {
            var component = new Component { Parameters = { new Parameter { Key = "AppGuid", Value = "guid1" } } };
            // No "guid1HelpUrl" value is stored yet, so the lookup yields an empty string.
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(component));
            ConfigAppDomain.SetValue("guid1HelpUrl", "http://help/guid1");
            Assert.Equal("http://help/guid1", ConfigAppDomain.GetHelpAdress(component));
            // A component without an AppGuid parameter also yields an empty string.
            Assert.Equal("", ConfigAppDomain.GetHelpAdress(new Component()));
        }

        [Fact]
        public void ApplicationData_BuildsPathsFromResourcesAndProcessValues()
        {
            // With no product values set, the folder falls back to "tools4revit" and "revit" under
            // the roaming folder.
            Assert.Equal(Path.Combine(_scope.Roaming, "tools4revit", "revit"), ApplicationData.GetApplicationDataAndToolFolder());
            ConfigAppDomain.SetValue("ApplicationData_ProductE52", "prod");
            ConfigAppDomain.SetValue("ApplicationData_SubProductE52", "sub");
            Assert.Equal(Path.Combine(_scope.Roaming, "prod", "sub"), ApplicationData.GetApplicationDataAndToolFolder());
            ConfigAppDomain.SetValue("ApplicationData_SubProductE52_HACK", "hack");
            // A HACK value takes the place of the sub product in the path.
            Assert.Equal(Path.Combine(_scope.Roaming, "prod", "hack"), ApplicationData.GetApplicationDataAndToolFolder());
            Assert.Equal("prod", ApplicationData.GetToolNameFolderName());
            Assert.True(ApplicationData.CheckWritePermissionsInApplicationDataFolder());
        }

        [Fact]
        public void GetFileName_AppliesTheFileExistsAction()
        {
            // With None, an existing file is left alone and the same path is returned.
            string path = ApplicationData.GetFileName("a.xml", ApplicationData.FileExistsAction.None);
            File.WriteAllText(path, "x");
            Assert.Equal(path, ApplicationData.GetFileName("a.xml", ApplicationData.FileExistsAction.None));
            Assert.True(File.Exists(path));

            // AddIndex puts a counter before the extension, starting at 1; once a1.xml exists the
            // next free name is a2.xml.
            string first = ApplicationData.GetFileName("a.xml", ApplicationData.FileExistsAction.AddIndex);
            Assert.Equal("a1.xml", Path.GetFileName(first));
            File.WriteAllText(first, "x");
            Assert.Equal("a2.xml", Path.GetFileName(ApplicationData.GetFileName("a.xml", ApplicationData.FileExistsAction.AddIndex)));
            Assert.True(File.Exists(path));

            // DeleteOrAddIndex deletes the existing a.xml and returns its path instead of adding
            // an index.
            Assert.Equal(path, ApplicationData.GetFileName("a.xml", ApplicationData.FileExistsAction.DeleteOrAddIndex));
            Assert.False(File.Exists(path));
            File.WriteAllText(path, "x");
            Assert.Equal(path, ApplicationData.GetFileName("a.xml", ApplicationData.FileExistsAction.Delete));
            Assert.False(File.Exists(path));
        }

        [Fact]
        public void ApplicationData_SavesLoadsAndRenamesXml()
        {
            // A missing file gives null rather than an exception.
            Assert.Null(ApplicationData.DeserializeXml(typeof(Settings), "s.xml"));
            ApplicationData.SerializeXml(new Settings { Name = "one" }, "s.xml");
            Assert.Equal("one", ((Settings)ApplicationData.DeserializeXml(typeof(Settings), "s.xml")).Name);

            ApplicationData.RenameFile("s.xml", "t.xml");
            Assert.Null(ApplicationData.DeserializeXml(typeof(Settings), "s.xml", false));
            Assert.Equal("one", ((Settings)ApplicationData.DeserializeXml(typeof(Settings), "t.xml", false)).Name);

            string path = ApplicationData.GetFilePath("t.xml");
            var written = new DateTime(2020, 1, 2, 3, 4, 5);
            File.SetLastWriteTime(path, written);
            // Preserving dates keeps the last write time set just before, even though the content
            // changes.
            ApplicationData.SerializeXmlWithPreservedDates(new Settings { Name = "two" }, path);
            Assert.Equal(written, File.GetLastWriteTime(path));
            Assert.Equal("two", ((Settings)ApplicationData.DeserializeXmlFromPath(typeof(Settings), path)).Name);
            // Reading the Settings file as a different type with the flag true gives null.
            Assert.Null(ApplicationData.DeserializeXmlFromPath(typeof(DistributorConfiguration), path, true));
        }

        [Fact]
        public void LibraryPaths_KeepOneT4BEntryPerName()
        {
            var application = new UIControlledApplication();
            // "Lib" has a plain entry and a "T4R" prefixed entry, and "Other" is unrelated.
            application.ControlledApplication.SetLibraryPaths(new Dictionary<string, string>
            {
                { "Lib", "old" }, { "T4R Lib", "older" }, { "Other", "o" }
            });
            // Both Lib entries are replaced by a single "T4B Lib" entry, and "Other" is kept.
            ApplicationData.SetLibraryPaths(application, "Lib", "new");
            var paths = application.ControlledApplication.GetLibraryPaths();
            Assert.Equal(new[] { "Other", "T4B Lib" }, paths.Keys.OrderBy(k => k));
            Assert.Equal("new", paths["T4B Lib"]);

            // A second call updates the existing T4B entry instead of adding another one.
            ApplicationData.SetLibraryPaths(application, "Lib", "newer");
            Assert.Equal("newer", application.ControlledApplication.GetLibraryPaths()["T4B Lib"]);
            // Removing by the plain name also removes the prefixed T4B entry.
            ApplicationData.RemoveFromLibraryPath(application, "Lib");
            Assert.Equal(new[] { "Other" }, application.ControlledApplication.GetLibraryPaths().Keys);
        }

        [Fact]
        public void EnvironmentVariables_HoldTheProcessVariables()
        {
            // The scope set XDG_CONFIG_HOME, so the returned map holds the temp roaming folder.
            Assert.Equal(_scope.Roaming, EnviromentVariables.GetEnvironmentVariables()["XDG_CONFIG_HOME"]);
        }
    }
}
