/*
 * Checks the option dialog against FILM.ini, and Ini.Ini on its own. OK may only add to the
 * shipped file and must make the next Form1 show the saved values. Cancel must leave the file
 * unchanged byte for byte, and Get must fall back on a missing file, section or key.
 */
using System.IO;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace FILM.Tests
{
    /// <summary>
    /// オプション(Form2)とIniファイル
    /// </summary>
    public class Form2Tests : FilmTest
    {
        [Fact]
        public void Option_OkWritesSettingKeepsFormAndNextStartShows()
        {
            string shipped = File.ReadAllText(IniPath, Encoding.Default);
            Form2 option = new Form2();
            option.Show();
            Part<TextBox>(option, "NameBox").Text = "list.csv";
            // PathBox is disabled for the user, but code can still set its Text.
            Part<TextBox>(option, "PathBox").Text = WorkDir + @"\";
            Part<Button>(option, "OkButton").PerformClick();

            // The shipped text must remain the start of the file, with the new Setting values
            // after it.
            Assert.StartsWith(shipped, File.ReadAllText(IniPath, Encoding.Default));
            Form1 form = Start();
            Assert.Equal("list.csv", Part<TextBox>(form, "NameBox").Text);
            Assert.Equal(WorkDir + @"\", Part<TextBox>(form, "PathBox").Text);
        }

        [Fact]
        public void Option_ShowsSavedValuesAndCancelLeavesIni()
        {
            File.AppendAllText(IniPath, "[Setting]\nDefaultName=old.csv\n", Encoding.Default);
            byte[] before = File.ReadAllBytes(IniPath);
            Form2 option = new Form2();
            option.Show();
            Assert.Equal("old.csv", Part<TextBox>(option, "NameBox").Text);
            Part<TextBox>(option, "NameBox").Text = "new.csv";
            Part<Button>(option, "CancelBt").PerformClick();

            Assert.Equal(before, File.ReadAllBytes(IniPath));
            // Close on a shown, non-modal form hides it.
            Assert.False(option.Visible);
        }

        [Fact]
        public void Ini_GivesDefaultForMissingFileSectionOrKey()
        {
            Ini.Ini ini = new Ini.Ini();
            // A missing file returns at once and leaves the Ini empty.
            ini.Load(Path.Combine(WorkDir, "none.ini"));
            Assert.Equal("d", ini.Get("Form", "TopPoint", "d"));

            File.WriteAllText(Path.Combine(WorkDir, "a.ini"), "[A]\nk=v=w\n");
            // The same instance is reused, and the first load added nothing; k=v=w splits at its
            // first '='.
            ini.Load(Path.Combine(WorkDir, "a.ini"));
            Assert.Equal("v=w", ini.Get("A", "k", "d"));
            Assert.Equal("d", ini.Get("A", "x", "d"));
            Assert.Equal("d", ini.Get("B", "k", "d"));
        }
    }
}
