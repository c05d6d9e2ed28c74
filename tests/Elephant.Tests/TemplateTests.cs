using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Xml.Serialization;
using Xunit;

namespace Elephant.Tests
{
    public class TemplateTests
    {
        /// <summary>
        /// The tests must run from a folder under the one holding Elephant.sln; otherwise the walk
        /// passes the drive root and fails.
        /// </summary>
        static readonly string Root = FindRoot();

        static string FindRoot()
        {
            var dir = new DirectoryInfo(AppContext.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "Elephant.sln")))
            {
                dir = dir.Parent;
            }
            return dir.FullName;
        }

        // Read as the constructor reads setup.dll and the template: FileShare.None, XmlSerializer.
        static T Read<T>(string path)
        {
            using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.None))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(fs);
            }
        }

        [Fact]
        public void SavedTemplateReadsBackTheValuesThatWereSet()
        {
            var element = new Config
            {
                DefaultSensitivity = "6",
                hotVRT = "Shift+Control+F5",
                SB5 = "1",
                ZB3 = "",
                ButtonMIDI12CCNumber = "74",
                additionalInfo = ""
            };
            // A fresh name per run keeps parallel runs apart, and the finally block deletes the
            // file even when an assert fails.
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".elephant");
            try
            {
                var writer = new FileStream(file, FileMode.Create, FileAccess.Write, FileShare.None);
                using (writer)
                    new XmlSerializer(typeof(Config)).Serialize(writer, element);

                var back = Read<Config>(file);

                Assert.Equal("6", back.DefaultSensitivity);
                Assert.Equal("Shift+Control+F5", back.hotVRT);
                Assert.Equal("1", back.SB5);
                Assert.Equal("", back.ZB3);
                Assert.Equal("74", back.ButtonMIDI12CCNumber);
                // A null string is not written, so it reads back as null. An empty string is
                // written as an empty element and reads back as "", as ZB3 shows.
                Assert.Null(back.hotHRZ);
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ShippedDataLoadsAsTheConstructorLoadsIt()
        {
            var start = Read<Start>(Path.Combine(Root, "install", "setup.dll"));
            string template = Path.Combine(Root, "install", "Templates", start.TemplateStart + ".elephant");
            Assert.True(File.Exists(template), template);

            foreach (var config in new[] { Read<Config>(template), Read<Config>(Path.Combine(Root, "install", "Config.dll")) })
            {
                string[] hotkeys =
                {
                    config.hotVRT, config.hotHRZ, config.hotKNB, config.hotCOM, config.hotSCR, config.hotMIDI,
                    config.hotESCAPE, config.hotMBT2, config.hotMBT3, config.hotMBT4, config.hotMBT5, config.hotMBT6,
                    config.hotMBT7, config.hotMBT8, config.hotMBT9, config.hotMBT10, config.hotMBT11, config.hotMBT12,
                    config.McuPlayST, config.Shuttle, config.ScrubK, config.MCUrec
                };
                // A null in any of these fails the test, for the template and Config.dll alike.
                Assert.All(hotkeys, Assert.NotNull);
            }
        }

        [Fact]
        public void BuiltViewMeetsTheConnectOfMainWindowCs()
        {
            // The newest generated file across build folders is taken. First throws if the project
            // has not been built yet.
            string generated = Directory.GetFiles(Path.Combine(Root, "src", "obj"), "MainWindow.g.cs", SearchOption.AllDirectories)
                .OrderByDescending(File.GetLastWriteTimeUtc).First();

            var built = Cases(File.ReadAllText(generated));
            var ours = Cases(File.ReadAllText(Path.Combine(Root, "src", "MainWindow.cs")));

            // Adding or removing a connection in the markup changes this count.
            Assert.Equal(261, ours.Count);
            Assert.Equal(ours.Keys.OrderBy(k => k), built.Keys.OrderBy(k => k));
            foreach (var id in ours.Keys)
            {
                Assert.Equal(ours[id], built[id]);
            }

            // Every key name that a handler of the key lists _2 … _12 compares is an item of that list in the built view.
            var items = ItemStrings(File.ReadAllBytes(Path.Combine(Path.GetDirectoryName(generated), "MainWindow.baml")));
            var compared = Directory.GetFiles(Path.Combine(Root, "src"), "MainWindow.KeyLists*.xaml.cs")
                .SelectMany(f => Regex.Matches(File.ReadAllText(f), @"(_\d+)\.SelectedValue\.ToString\(\) == ""([^""]*)""").Cast<Match>())
                .Where(m => int.Parse(m.Groups[1].Value.Substring(1)) % 2 == 0)
                .ToList();
            Assert.Equal(6, compared.Select(m => m.Groups[1].Value).Distinct().Count());
            Assert.All(compared, m => Assert.Contains(m.Groups[2].Value, items[m.Groups[1].Value]));
        }

        // The item strings of the built view under the x:Name of their list. A name is a property
        // record (0x24, size = length + 6, property id, length-prefixed UTF-8), an item a text
        // record (0x11, size = length + 4, length-prefixed UTF-8).
        static ILookup<string, string> ItemStrings(byte[] baml)
        {
            var items = new System.Collections.Generic.List<(string List, string Item)>();
            string list = "";
            // Stopping five bytes short keeps the reads at i + 1 … i + 4 inside the array.
            for (int i = 0; i + 5 < baml.Length; i++)
            {
                // Example: a five-byte item is 0x11, 9, 5 and then its five bytes. The bound check
                // keeps GetString inside the array.
                if (baml[i] == 0x11 && baml[i + 1] == baml[i + 2] + 4 && i + 3 + baml[i + 2] <= baml.Length)
                {
                    items.Add((list, System.Text.Encoding.UTF8.GetString(baml, i + 3, baml[i + 2])));
                }
                else if (baml[i] == 0x24 && baml[i + 1] == baml[i + 4] + 6 && i + 5 + baml[i + 4] <= baml.Length)
                {
                    string value = System.Text.Encoding.UTF8.GetString(baml, i + 5, baml[i + 4]);
                    // Only names like _12 switch the current list. Items seen before any such name
                    // go under "".
                    if (Regex.IsMatch(value, @"^_\d+$"))
                    {
                        list = value;
                    }
                }
            }
            return items.ToLookup(p => p.List, p => p.Item);
        }

        // Each case of Connect, as its assignments and event hookups, with the markup compiler's
        // #line directives and whitespace dropped.
        static System.Collections.Generic.Dictionary<int, string> Cases(string source)
        {
            // Both files must contain "switch (connectionId)", otherwise Substring throws. The
            // #line lines are stripped because only the generated file has them.
            string body = Regex.Replace(source.Substring(source.IndexOf("switch (connectionId)", StringComparison.Ordinal)), @"^\s*#line.*$", "", RegexOptions.Multiline);
            // Each body ends at its first "return;". Whitespace is dropped so that layout
            // differences do not count, and a repeated case number makes ToDictionary throw.
            return Regex.Matches(body, @"case (\d+):(.*?)return;", RegexOptions.Singleline)
                .ToDictionary(m => int.Parse(m.Groups[1].Value), m => Regex.Replace(m.Groups[2].Value, @"\s+", ""));
        }
    }
}
