/*
 * Checks the file helpers, the dictionary loader and the About dialog on their own, each against a
 * temporary file or a new window and without the main form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace Slovnik.Tests
{
    public class RulesTests
    {
        [Fact]
        public void FileStreams_WriterAndLineReadersFollowTheirRules()
        {
            string sPath = Path.GetTempFileName();
            // The line reader returns every line plus one trailing null; the separator reader
            // keeps only "k=v", leaving out lines with no '=' and "k=v=w" with two; FileReadUTF8
            // yields "#a" with its index 2.
            FileStreams.FileCreateAndWriteUTF8(sPath, new List<string> { "#first", "", "#a", "k=v", "k=v=w" });

            // The writer starts the file with the UTF-8 byte order mark.
            Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF }, File.ReadAllBytes(sPath).Take(3));
            Assert.Equal(new[] { "#first", "", "#a", "k=v", "k=v=w", null }, FileStreams.ReadTextFileLineByLineToListSt(sPath, 8));
            Assert.Equal(new[] { new KeyValuePair<string, string>("k", "v") }, FileStreams.ReadTextFileLineByLineToListStStWithSeparator(sPath, 8, '='));
            Assert.Equal(new[] { new KeyValuePair<string, int>("#a", 2) }, FileStreams.FileReadUTF8(sPath));

            File.Delete(sPath);
            // For a missing file the line reader returns null instead of throwing.
            Assert.Null(FileStreams.ReadTextFileLineByLineToListSt(sPath, 8));

            // Console input that ends before "stop" ends the writing too.
            TextReader oldIn = Console.In;
            TextWriter oldOut = Console.Out;
            Console.SetIn(new StringReader("a\nb\n"));
            Console.SetOut(TextWriter.Null);
            // Running on a task with a ten-second Wait keeps a writer that never stops reading
            // from hanging the test; both typed lines must end in "\r\n".
            bool bEnded = Task.Run(() => FileStreams.OpenAFileUsingStreamWriter(sPath)).Wait(10000);
            Console.SetIn(oldIn);
            Console.SetOut(oldOut);
            Assert.True(bEnded);
            Assert.Equal("a\r\nb\r\n", File.ReadAllText(sPath));
            File.Delete(sPath);
        }

        [Fact]
        public void NacteniDoListuFC_SplitsAlternativesSkipsCommentsAndSortsByKeyIgnoringCase()
        {
            string sPath = Path.GetTempFileName();
            // "Bird;apple" against "ptak;jablko" gives every key with every value, four pairs, so
            // both keys appear twice; the "#" line and the empty line give none, and the
            // case-blind sort puts "apple" before "Bird" before "zebra".
            File.WriteAllText(sPath, "zebra\tzebra\n# note\ttext\n\nBird;apple\tptak;jablko\n", Encoding.UTF8);

            var list = ClassPomocna.NacteniDoListuFC(sPath);

            Assert.Equal(new[] { "apple", "apple", "Bird", "Bird", "zebra" }, list.Select(p => p.Key));
            Assert.Equal(new[] { "jablko", "ptak" }, list.Where(p => p.Key == "apple").Select(p => p.Value).OrderBy(s => s));
            File.Delete(sPath);
        }

        [Fact]
        public void FormAbout_StandsAtTheGivenPointShowsTheVersionAndClosesOnOK()
        {
            // StartPosition is Manual, so the point passed in is kept as the dialog's location
            // after Show.
            FormAbout about = new FormAbout(new Point(123, 45));
            about.Show();

            Assert.Equal(new Point(123, 45), about.Location);
            Assert.Contains(Application.ProductVersion, about.Controls.Find("lbProduct", false).Single().Text);
            ((Button)about.Controls.Find("btOK", false).Single()).PerformClick();
            Assert.True(about.IsDisposed);
        }
    }
}
