/*
 * Each test runs Example.Program.Main with command arguments, captures what it writes to standard
 * output and compares that with the expected text. Scripts and files are created under a temporary
 * folder that belongs to the test instance.
 */
using System;
using System.IO;
using System.Linq;
using Redcode.CreateMenuContext;
using Xunit;

namespace Tests
{
    // One class, so the tests that read standard output run one at a time.
    public class JobTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own empty folder.
        /// </summary>
        readonly string folder = Directory.CreateTempSubdirectory().FullName;

        static string Run(params string[] args)
        {
            var output = new StringWriter();
            // Redirecting the console captures all that Main writes, including the stubs' lines.
            Console.SetOut(output);
            Example.Program.Main(args);
            return output.ToString();
        }

        [Fact]
        public void PlayStartsTheDemoScript()
        {
            // Expects exactly one line, written by the script's Start.
            Assert.Equal("Script correctly generated!\n", Run("play", "GeneratedDemoScript"));
        }

        [Theory]
        [InlineData("UI/Menu", "UI.Menu")]
        [InlineData("UI/Scripts", "UI.Scripts")]
        public void CreatedScriptGetsUsingsOnceAndTheNamespaceOfItsFolder(string under, string name)
        {
            var path = folder + "/Assets/Scripts/" + under + "/Main.cs";
            // The processor's ImportAsset line comes first, then the rewritten file. That file has
            // a single using line, then the namespace built from the folders below Scripts
            // ("UI/Menu" becomes "UI.Menu"), with the class indented by four spaces.
            Assert.Equal("ImportAsset " + path + "\nusing UnityEngine;\n\nnamespace " + name + "\n{\n    public class Main : MonoBehaviour\n    {\n    }\n}\n", Run("create", path));
        }

        [Theory]
        [InlineData("/Assets/Scripts/Player.cs")]
        [InlineData("/Assets/Player.cs")]
        public void ScriptOutsideAScriptsSubfolderGetsNoNamespace(string file)
        {
            // Only the file's text is checked. Directly in Scripts or in Assets, the template
            // stays without a namespace.
            Assert.EndsWith(".cs\nusing UnityEngine;\n\npublic class Player : MonoBehaviour\n{\n}\n", Run("create", folder + file));
        }

        [Fact]
        public void GetFilePathsListsTheFilesOfATree()
        {
            Directory.CreateDirectory(folder + "/a");
            File.WriteAllText(folder + "/a/b.cs", "");
            File.WriteAllText(folder + "/c.png", "");
            // Sorted because the order of enumeration is not fixed. The file in the subfolder is
            // listed too, whatever its extension.
            Assert.Equal(new[] { folder + "/a/b.cs", folder + "/c.png" }, folder.GetFilePaths().OrderBy(p => p));
        }

        [Theory]
        [InlineData("300", "image 80x80\nKit\n")]
        [InlineData("600", "image 128x128\nKit\n")]
        public void ReadmeHeaderScalesTheIconWithTheViewThenShowsTheTitle(string width, string header)
        {
            // A view 300 wide gives an 80x80 icon and one 600 wide gives 128x128. Either way the
            // header's title comes before the default inspector's "Script" line.
            Assert.StartsWith(header + "Script: Readme\n", Run("inspect", "Readme", "title=Kit", "--width", width));
        }

        [Fact]
        public void ReadmeBodyShowsFieldsThenDescriptionAndOpensDemoPageOnlyWhenClicked()
        {
            var body = Run("inspect", "Readme", "description=About", "--width", "300");
            // Fields print in declaration order, with unset ones left empty, and then the
            // description shows once more.
            Assert.Contains("icon: \ntitle: \ndescription: About\nAbout\n", body);
            Assert.DoesNotContain("OpenURL", body);
            // The link opens only when the clicked caption matches the button.
            Assert.Contains("[Demo Page]\nOpenURL https://timeline-demo.example/\n", Run("inspect", "Readme", "--width", "300", "--click", "Demo Page"));
        }

        [Theory]
        [InlineData("RampAsset")]
        [InlineData("LeantweenCustomAnimator")]
        public void AssetEditorsDrawTheDefaultInspector(string type)
        {
            // Types without fields print nothing beyond their class name.
            Assert.Equal("Script: " + type + "\n", Run("inspect", type));
        }

        [Fact]
        public void MenuItemOpensTheOnlineDocumentation()
        {
            // The menu path selects the one static method that carries it.
            Assert.Equal("OpenURL https://ui-kit.example/\n", Run("menu", "Window/ValneTix/Online Documentation"));
        }
    }
}
