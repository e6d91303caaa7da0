/*
 * Drives the main dictionary window end to end: each test builds a FormSlovnik, shows it, works
 * its controls by name through WinForms lookups or by reflection on private handlers and fields,
 * and checks what the window shows or the files it writes. The constructor and Dispose both clear
 * set/ and the test files, so each test starts without saved settings. Because all tests share
 * those files, parallel runs are turned off for the whole assembly. Some tests open a second and
 * third window to check that a choice is still there after a restart, read back from set/.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxSHDocVw;
using Xunit;

[assembly: Xunit.v3.Parallelization(Mode = Xunit.Sdk.ParallelMode.None)]

namespace Slovnik.Tests
{
    // The test program's folder stands in for the program's own: data/, lang/ and the interop DLLs
    // are copied there on build. The tests write set/ and lang/test.po and remove them again.
    public class FormSlovnikTests : IDisposable
    {
        static readonly string SetDir = Path.Combine(Application.StartupPath, "set");
        static readonly string TestPo = Path.Combine(Application.StartupPath, "lang", "test.po");
        static readonly string TestData = Path.Combine(Application.StartupPath, "data", "test-reverse");

        /// <summary>
        /// Clearing here as well removes anything left by a run that stopped before Dispose could
        /// run.
        /// </summary>
        public FormSlovnikTests() { Dispose(); }

        public void Dispose()
        {
            // Deleting set/ needs the recursive flag because it holds files such as settings.dat;
            // File.Delete does not throw for a missing file, so the two file deletions need no
            // check.
            if (Directory.Exists(SetDir)) Directory.Delete(SetDir, true);
            File.Delete(TestPo);
            File.Delete(TestData);
        }

        static FormSlovnik Open()
        {
            FormSlovnik form = new FormSlovnik();
            // Show creates the window and raises Load, so whatever the form sets up when it is
            // shown has run before a test touches it.
            form.Show();
            return form;
        }

        static T Find<T>(Form form, string name) where T : Control
        {
            // Single throws when the name matches no control or more than one, so a renamed
            // control fails the test here at the lookup.
            return (T)form.Controls.Find(name, true).Single();
        }

        // Mono's ToolStripItemCollection.Find does not look into drop-downs.
        static ToolStripMenuItem MenuItem(ToolStrip strip, string name)
        {
            return (ToolStripMenuItem)Items(strip.Items).Single(i => i.Name == name);
        }

        static IEnumerable<ToolStripDropDownItem> Items(ToolStripItemCollection items)
        {
            // Walks the menu tree depth first, each item before its drop-down items; items of
            // other types, such as separators, are skipped.
            return items.OfType<ToolStripDropDownItem>().SelectMany(i => new[] { i }.Concat(Items(i.DropDownItems)));
        }

        [Fact]
        public void Start_ProgramFolderHoldsBothInteropLibraries()
        {
            // The checks compare bare file names, so the returned list must hold names without
            // their folder.
            var files = Program.GetDirectoryFileToList(AppDomain.CurrentDomain.BaseDirectory);

            Assert.Contains("Interop.SHDocVw.dll", files);
            Assert.Contains("AxInterop.SHDocVw.dll", files);
        }

        [Theory]
        [InlineData("tabWeb", "http://www.dicts.info/define.php?word=")]
        [InlineData("tabWiki", "http://en.wikipedia.org/wiki/")]
        public void WebTab_ChoosingItOrSearchingOnItNavigatesItsBrowser(string sTab, string sUrl)
        {
            FormSlovnik form = Open();
            TabControl tabMain = Find<TabControl>(form, "tabMain");
            TabPage tab = Find<TabPage>(form, sTab);
            AxWebBrowser browser = tab.Controls.OfType<AxWebBrowser>().Single();
            // The dictionary site gets the word in lower case while the wiki keeps it as typed, so
            // "Hello" is expected as "hello" only on tabWeb.
            bool bLower = sTab == "tabWeb";

            Find<RichTextBox>(form, "richVstupCizi").Text = "Hello";
            tabMain.SelectedTab = tab;
            // Setting SelectedTab from code does not raise Click, so the private handler is
            // invoked directly with the tab control as sender.
            typeof(FormSlovnik).GetMethod("tabMain_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { tabMain, EventArgs.Empty });
            Assert.Equal(sUrl + (bLower ? "hello" : "Hello"), browser.LocationURL);

            Find<RichTextBox>(form, "richVstupCizi").Text = "World";
            // Searching while a web tab is open navigates that tab's browser again with the new
            // word.
            Find<Button>(form, "btSearch").PerformClick();
            Assert.Equal(sUrl + (bLower ? "world" : "World"), browser.LocationURL);
            form.Close();
        }

        [Fact]
        public void InterfaceLanguage_ChoosingAFileRetitlesControlsAndIsKeptForTheNextStart()
        {
            // Each msgid names a control and the following msgstr gives its new text; the file
            // sits beside english.po, so the language menu lists both.
            File.WriteAllLines(TestPo, new[] { "msgid \"btSearch\"", "msgstr \"Hledat\"", "msgid \"tabWiki\"", "msgstr \"Wiki\"" });
            FormSlovnik form = Open();
            ToolStripMenuItem lang = MenuItem(form.MainMenuStrip, "langToolStripMenuItem");
            // Sorting makes the check independent of the order of the menu items.
            Assert.Equal(new[] { "english.po", "test.po" }, lang.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text).OrderBy(s => s));

            lang.DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "test.po").PerformClick();

            Assert.Equal("Hledat", Find<Button>(form, "btSearch").Text);
            Assert.Equal("Wiki", Find<TabPage>(form, "tabWiki").Text);
            // Choosing a language writes settings.dat as a "[lang]" header line followed by the
            // file name.
            Assert.Equal(new[] { "[lang]", "test.po" }, File.ReadAllLines(Path.Combine(SetDir, "settings.dat")));
            form.Close();

            FormSlovnik next = Open();
            Assert.Equal("Hledat", Find<Button>(next, "btSearch").Text);
            next.Close();
        }

        [Fact]
        public void Zoom_StatusStripItemsSetTheResultZoom()
        {
            FormSlovnik form = Open();
            StatusStrip status = Find<StatusStrip>(form, "statusStrip1");
            RichTextBox result = Find<RichTextBox>(form, "richVystup");

            // Each pair is a status-strip item name and the ZoomFactor it must set; the reset to
            // 1.0 comes last, so every step is a change from the step before.
            foreach (var zoom in new[] { Tuple.Create("toolStripMenuItem200", 2.0F), Tuple.Create("toolStripMenuItem130", 1.3F),
                Tuple.Create("toolStripMenuItem170", 1.7F), Tuple.Create("toolStripMenuItem2", 1.0F) })
            {
                MenuItem(status, zoom.Item1).PerformClick();
                Assert.Equal(zoom.Item2, result.ZoomFactor);
            }
            form.Close();
        }

        [Fact]
        public void FileExit_ClosesTheWindow()
        {
            FormSlovnik form = Open();

            MenuItem(form.MainMenuStrip, "exitToolStripMenuItem").PerformClick();

            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void DictionaryMenu_CheckedItemIsKeptForTheNextStartAndRetitlesOnTheTimer()
        {
            FormSlovnik form = Open();
            // Dictionary menu items are named after their file in data/, so this name is also the
            // file name.
            ToolStripMenuItem item = MenuItem(form.MainMenuStrip, "english-czech");
            Find<RichTextBox>(form, "richVstupCizi").Text = "dog";

            // The click flips Checked and saves the state of every item; the new window title and
            // the cleared input arrive only on a timer tick, so the loop pumps messages for up to
            // three seconds instead of checking at once.
            item.PerformClick();
            Assert.True(item.Checked);
            DateTime end = DateTime.Now.AddSeconds(3);
            while (form.Text != "english-czech" && DateTime.Now < end) Application.DoEvents();
            Assert.Equal("english-czech", form.Text);
            Assert.Equal("", Find<RichTextBox>(form, "richVstupCizi").Text);
            form.Close();

            // The second window restores the check from the saved file; unchecking it there saves
            // again, and the third window shows it unchecked.
            FormSlovnik next = Open();
            ToolStripMenuItem nextItem = MenuItem(next.MainMenuStrip, "english-czech");
            Assert.True(nextItem.Checked);
            nextItem.PerformClick();
            Assert.False(nextItem.Checked);
            next.Close();

            FormSlovnik last = Open();
            Assert.False(MenuItem(last.MainMenuStrip, "english-czech").Checked);
            last.Close();
        }

        [Fact]
        public void LocalSearch_PrintsEveryTranslationFromTheCheckedDictionary()
        {
            FormSlovnik form = Open();
            MenuItem(form.MainMenuStrip, "english-czech").PerformClick();

            Find<RichTextBox>(form, "richVstupCizi").Text = "HELLO";
            Find<Button>(form, "btSearch").PerformClick();

            // The result starts with the dictionary name on its own line, then one "czech = " line
            // per translation; the upper-case input still finds both translations, so the lookup
            // ignores case.
            string sResult = Find<RichTextBox>(form, "richVystup").Text;
            Assert.StartsWith("english-czech\n", sResult);
            Assert.Contains("czech = ahoj\n", sResult);
            Assert.Contains("czech = nazdar\n", sResult);
            Assert.DoesNotContain("pes", sResult);
            form.Close();
        }

        [Fact]
        public void LocalSearch_ReverseDirectionCollectsEveryEntryWithTheTranslation()
        {
            // Lines are a word, a tab and its translation; "a" and "c" share the translation "x".
            File.WriteAllLines(TestData, new[] { "a\tx", "b\tz", "c\tx" });
            FormSlovnik form = Open();
            MenuItem(form.MainMenuStrip, "test-reverse").PerformClick();
            // This handler switches the search to the translation side; it is called by reflection
            // with a null sender.
            typeof(FormSlovnik).GetMethod("btReverse_Click", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { null, EventArgs.Empty });

            Find<RichTextBox>(form, "richVstupCizi").Text = "X";
            Find<Button>(form, "btSearch").PerformClick();

            // Found rows are kept in a private static ArrayList holding one List of string arrays
            // for the single checked dictionary, with the word at index 1; "X" matches "x"
            // ignoring case, so "a" and "c" are found and "b" is not.
            var found = (System.Collections.ArrayList)typeof(FormSlovnik)
                .GetField("_arrListPoliVyhledanychSlov", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Assert.Equal(new[] { "a", "c" }, ((List<string[]>)found.Cast<object>().Single()).Select(r => r[1]).OrderBy(k => k));
            form.Close();
        }
    }
}
