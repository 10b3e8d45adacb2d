/*
 * Checks what starting FormMain on a three-word list sets up: the application folder, a settings
 * row with sound on, the Global defaults it loads, and the open list named My list, with its words
 * in order and its creator in the file header.
 */
using System.IO;
using System.Linq;
using Xunit;

namespace vocabtest
{
    [Collection("UI")]
    public class MainTests
    {
        [Fact]
        public void StartMakesSettingsAndOpensAList()
        {
            UI.Run(() =>
            {
                FormMain main = UI.Main("cat=1. [noun] a feline", "dog=1. [noun] a canine", "tree=1. [noun] a plant");
                Assert.True(Directory.Exists(Global.appPath));
                Assert.Equal("True", main.myDataSet.mySettings[0].sound);
                Assert.Equal(1, Global.tut);
                Assert.True(Global.sound && Global.moveNext);
                Assert.Equal(new[] { "cat", "dog", "tree" }, UI.Get<System.Windows.Forms.ListBox>(main, "listBoxWords").Items.Cast<string>());
                Assert.Equal("VocabTest - My list", main.Text);
                Assert.Equal("me", main.fileHeader.GetAttribute("creator"));
            });
        }
    }
}
