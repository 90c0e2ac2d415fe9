/*
 * Checks how Form1 behaves apart from the create command. This covers what it restores from
 * FILM.ini at start, how dropped paths fill the list and the status count, and the folder button.
 * It also covers moving and reordering output items by buttons and keys, what closing writes back
 * and reads on the next start, and that help.txt ships with the program.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace FILM.Tests
{
    /// <summary>
    /// Form1(起動、ファイルの追加、保存先、項目の移動、終了、ヘルプ)
    /// </summary>
    public class Form1Tests : FilmTest
    {
        private static string[] Items(ListBox list)
        {
            // Items are compared as strings by their ToString.
            return list.Items.Cast<object>().Select(x => x.ToString()).ToArray();
        }

        [Fact]
        public void Start_FillsListsNamesAndPositionFromIni()
        {
            // Lines before [Setting] join the last section of the shipped file. The string writes
            // /tmp followed by one backslash, which the path box must show unchanged. Collection2
            // ends with a comma, yet the test expects only two output items.
            File.AppendAllText(IniPath, "TopPoint=120\nLeftPoint=130\nCollection2=拡張子,絶対パス,\n[Setting]\nDefaultName=list.csv\nDefaultPath=/tmp\\\n", Encoding.Default);
            Form1 form = Start();

            // The test expects all 16 items to stay on the left even though Collection2 names two.
            Assert.Equal(16, Part<ListBox>(form, "AddCollection").Items.Count);
            Assert.Equal(new[] { "拡張子", "絶対パス" }, Items(Part<ListBox>(form, "OutCollection")));
            Assert.Equal("list.csv", Part<TextBox>(form, "NameBox").Text);
            Assert.Equal(@"/tmp\", Part<TextBox>(form, "PathBox").Text);
            Assert.Equal(120, form.Top);
            Assert.Equal(130, form.Left);
        }

        [Fact]
        public void Drop_ListsFilesAndFoldersWithFolderSkipsSameNameAndCounts()
        {
            Directory.CreateDirectory(Path.Combine(WorkDir, "sub"));
            Form1 form = Start();

            Drop(form, Path.Combine(WorkDir, "a.txt"), Path.Combine(WorkDir, "sub"));
            // None of these paths is created on disk. The second drop repeats the name a.txt from
            // a subfolder and adds b.txt, and the test expects one a.txt, sub and b.txt, each with
            // the work folder in the second column.
            Drop(form, Path.Combine(WorkDir, "sub", "a.txt"), Path.Combine(WorkDir, "b.txt"));

            ListView list = Part<ListView>(form, "FileList");
            Assert.Equal(new[] { "a.txt", "sub", "b.txt" }, list.Items.Cast<ListViewItem>().Select(x => x.Text));
            Assert.All(list.Items.Cast<ListViewItem>(), x => Assert.Equal(WorkDir, x.SubItems[1].Text));
            Assert.Equal("ファイル数：3", Part<StatusStrip>(form, "statusStrip1").Items[0].Text);
        }

        [Fact]
        public void PathButton_PutsChosenFolderWithTrailingSeparator()
        {
            Form1 form = Start();
            // The handler stops the timer once it finds the dialog, selects the tree's first node
            // and clicks the dialog's OK button.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // フォルダの選択ダイアログで先頭のフォルダ(デスクトップ)を選んでOK
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    timer.Stop();
                    TreeView tree = dialog.Controls.OfType<TreeView>().Single();
                    tree.SelectedNode = tree.Nodes[0];
                    dialog.Controls.OfType<Button>().Single(b => b.Text == "OK").PerformClick();
                }
            };
            timer.Start();
            Part<Button>(form, "PathButton").PerformClick();
            // The timer is stopped again in case the dialog never opened.
            timer.Stop();

            // The test expects Form1 to append \ to the chosen folder, as Form2 does.
            Assert.Equal(Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\", Part<TextBox>(form, "PathBox").Text);
        }

        [Fact]
        public void Items_MoveAndReorderWithButtonsAndKeys()
        {
            Form1 form = Start();
            ListBox left = Part<ListBox>(form, "AddCollection");
            ListBox right = Part<ListBox>(form, "OutCollection");

            // →、Enter で出力する項目へ
            Choose(form, "拡張子");
            left.SelectedItem = "絶対パス";
            // Enter on the left list moves the selected item, like the → button.
            Raise(left, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Choose(form, "作成日時");
            Assert.Equal(new[] { "拡張子", "絶対パス", "作成日時" }, Items(right));
            // 16 - 3 = 13, because each move takes the item out of the left list.
            Assert.Equal(13, left.Items.Count);

            // ↑ ↓ ボタン
            right.SelectedItem = "作成日時";
            Part<Button>(form, "UpButton").PerformClick();
            Assert.Equal(new[] { "拡張子", "作成日時", "絶対パス" }, Items(right));
            Part<Button>(form, "DownButton").PerformClick();
            Assert.Equal(new[] { "拡張子", "絶対パス", "作成日時" }, Items(right));

            // Ctrl+↑ Ctrl+↓
            right.SelectedItem = "作成日時";
            // Ctrl+Up moves 作成日時 from third place to second.
            Raise(right, "OnKeyDown", new KeyEventArgs(Keys.Up | Keys.Control));
            Assert.Equal(new[] { "拡張子", "作成日時", "絶対パス" }, Items(right));
            right.SelectedItem = "拡張子";
            Raise(right, "OnKeyDown", new KeyEventArgs(Keys.Down | Keys.Control));
            // Ctrl+Down moves 拡張子 from first place to second.
            Assert.Equal(new[] { "作成日時", "拡張子", "絶対パス" }, Items(right));

            // ←、Enter で追加できる項目へ戻り、並びは保たれる
            right.SelectedItem = "拡張子";
            Part<Button>(form, "SubButton").PerformClick();
            right.SelectedItem = "絶対パス";
            Raise(right, "OnKeyDown", new KeyEventArgs(Keys.Return));
            Assert.Equal(new[] { "作成日時" }, Items(right));
            // 13 + 2 = 15, and the returned items must be placed in culture sort order rather than
            // appended at the end.
            Assert.Equal(15, left.Items.Count);
            Assert.Equal(Items(left).OrderBy(x => x, StringComparer.CurrentCulture), Items(left));
        }

        [Fact]
        public void Close_WritesListsAndPositionKeepsSettingAndNextStartRestores()
        {
            File.AppendAllText(IniPath, "[Setting]\nDefaultName=list.csv\n", Encoding.Default);
            Form1 form = Start();
            Choose(form, "拡張子");
            form.Top = 150;
            Part<Button>(form, "EndButton").PerformClick();

            Ini.Ini ini = new Ini.Ini();
            ini.Load(IniPath);
            // The test expects the output items each followed by a comma, with the position in the
            // Form section. DefaultName must survive the close.
            Assert.Equal("拡張子,", ini.Get("Form", "Collection2", ""));
            Assert.DoesNotContain("拡張子", ini.Get("Form", "Collection1", "").Split(','));
            Assert.Equal("150", ini.Get("Form", "TopPoint", ""));
            Assert.Equal("list.csv", ini.Get("Setting", "DefaultName", ""));

            form = Start();
            Assert.Equal(new[] { "拡張子" }, Items(Part<ListBox>(form, "OutCollection")));
            // 16 - 1 = 15 items remain on the left after the restart.
            Assert.Equal(15, Part<ListBox>(form, "AddCollection").Items.Count);
            Assert.Equal("list.csv", Part<TextBox>(form, "NameBox").Text);
            Assert.Equal(150, form.Top);
        }

        [Fact]
        public void Help_ShipsBesideExe()
        {
            // CodeBase is a file URI, so LocalPath turns it into a path and help.txt is looked for
            // beside FILM's assembly.
            string help = Path.Combine(Path.GetDirectoryName(new Uri(typeof(Form1).Assembly.CodeBase).LocalPath), "help.txt");
            Assert.Contains("ファイルリスト", File.ReadAllText(help));
        }
    }
}
