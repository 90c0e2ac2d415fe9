/*
 * Drives Form1's create command through its OK button and checks either the CSV it writes or the
 * message it shows when it refuses. Fill sets up the form as a user would, and Answer clicks OK
 * while replying to any dialog that opens.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace FILM.Tests
{
    /// <summary>
    /// 作成(ファイルリストの出力)
    /// </summary>
    public class CreateTests : FilmTest
    {
        [DllImport("libc", SetLastError = true)]
        private static extern int setxattr(string path, string name, byte[] value, UIntPtr size, int flags);

        /// <summary>
        /// ファイル名、保存先、ファイル、項目を入力したForm1
        /// </summary>
        private Form1 Fill(string name, string folder, string[] files, params string[] items)
        {
            Form1 form = Start();
            Part<TextBox>(form, "NameBox").Text = name;
            Part<TextBox>(form, "PathBox").Text = folder;
            // With no files the drop is not raised at all, so the list stays as Start left it.
            if (files.Length > 0)
            {
                Drop(form, files);
            }
            Choose(form, items);
            return form;
        }

        // 保存先は"..."で選んだ末尾"\"付き、または手入力の末尾なし
        [Theory]
        [InlineData(@"\")]
        [InlineData("")]
        public void Create_WritesHeaderAndOneRowPerFile(string separator)
        {
            string a = Path.Combine(WorkDir, "a.txt");
            string b = Path.Combine(WorkDir, "b");
            string c = Path.Combine(WorkDir, "c");
            File.WriteAllBytes(a, new byte[1500]);
            File.WriteAllBytes(b, new byte[10]);
            Directory.CreateDirectory(c);
            byte[] title = Encoding.UTF8.GetBytes("題名");
            // setxattr returns 0 only on success, so this fails if the work folder's disk lacks
            // user extended attributes; the title column reads this attribute back.
            Assert.Equal(0, setxattr(a, "user.dublincore.title", title, (UIntPtr)title.Length, 0));

            Form1 form = Fill("list.csv", WorkDir + separator, new[] { a, b, c },
                "ファイル名(拡張子なし)", "ファイルサイズ(Byte)", "ファイルサイズ(KB)", "絶対パス", "タイトル", "種類");
            string message = Answer(DialogResult.OK, Part<Button>(form, "OkButton").PerformClick);

            Assert.Equal("作成が完了しました！", message);
            // Worked numbers: 1500 / 1024 = 1.4648 KB rounds to 1.465, and 10 / 1024 = 0.0098
            // rounds to 0.010, shown as 0.01. The folder c has empty size cells, b has no
            // extension so its type is just ファイル, and the path shows one \ for either separator.
            // Rows are joined by \n with none at the end.
            Assert.Equal(
                "ファイル名(拡張子なし),ファイルサイズ(Byte),ファイルサイズ(KB),絶対パス,タイトル,種類\n" +
                "a,1500,1.465," + WorkDir + @"\a.txt,題名,TXT ファイル" + "\n" +
                "b,10,0.01," + WorkDir + @"\b,,ファイル" + "\n" +
                "c,,," + WorkDir + @"\c,,ファイル フォルダー",
                File.ReadAllText(Path.Combine(WorkDir, "list.csv"), Encoding.Default));
        }

        [Theory]
        [InlineData("", "", "拡張子", true, "ファイル名、または保存先フォルダが指定されていません。")]
        [InlineData("list.csv", null, "拡張子", true, "ファイル名、または保存先フォルダが指定されていません。")]
        [InlineData("list.csv", "", null, true, "出力する項目、またはファイルリストが入力されていません。")]
        [InlineData("list.csv", "", "拡張子", false, "出力する項目、またはファイルリストが入力されていません。")]
        [InlineData("list.csv", "none", "拡張子", true, "指定したフォルダが見つかりません。\n指定したフォルダが正しいか確認してください。")]
        [InlineData("old.csv", "", "拡張子", true, "指定したファイルと同名のファイルが存在します。\n上書きしますか？")]
        public void Create_RefusesAndWritesNothing(string name, string sub, string item, bool file, string expected)
        {
            string a = Path.Combine(WorkDir, "a.txt");
            File.WriteAllText(a, "a");
            File.WriteAllText(Path.Combine(WorkDir, "old.csv"), "old");
            // A null sub means no folder is given, "none" names a folder that is never created,
            // and "" gives the work folder itself with a trailing \.
            string folder = sub == null ? "" : Path.Combine(WorkDir, sub) + @"\";

            Form1 form = Fill(name, folder, file ? new[] { a } : new string[0], item == null ? new string[0] : new[] { item });
            // No answers the overwrite question for old.csv; the other cases show only a message,
            // so any answer does.
            string message = Answer(DialogResult.No, Part<Button>(form, "OkButton").PerformClick);

            Assert.Equal(expected, message);
            // Only the two files made above may remain, proving no list.csv or other output was
            // written.
            Assert.Equal(new[] { "a.txt", "old.csv" }, Directory.GetFiles(WorkDir).Select(Path.GetFileName).OrderBy(x => x));
            Assert.Equal("old", File.ReadAllText(Path.Combine(WorkDir, "old.csv")));
        }
    }
}
