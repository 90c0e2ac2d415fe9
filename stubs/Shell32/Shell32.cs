// Windows シェルの Shell32 (Shell.Application の COM オブジェクト) の代替です。
// このプラットフォームには COM のシェルが無いため、FILM が呼ぶメンバーだけを、
// ローカルのファイルシステムと拡張属性 (libc の getxattr) から読み取って実装しています。
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace Shell32
{
    /// <summary>
    /// シェル (フォルダの取得)
    /// </summary>
    public class ShellClass
    {
        #region NameSpace(フォルダの取得)
        /// <summary>
        /// フォルダの取得、"\" 区切りはこの環境の区切り文字に直す
        /// </summary>
        public Folder NameSpace(string folder)
        {
            // Always returns a Folder, even for a folder that does not exist, whereas the Windows
            // shell's NameSpace gives null when it cannot make the folder object.
            return new Folder(folder.Replace('\\', Path.DirectorySeparatorChar));
        }
        #endregion
    }

    /// <summary>
    /// フォルダ (項目の取得と詳細情報)
    /// </summary>
    public class Folder
    {
        // 詳細情報の列名
        private static readonly string[] Columns = { "名前", "タイトル", "表題", "作成者", "カテゴリ", "属性", "コメント", "種類" };

        // 列ごとの拡張属性名 (タイトル、表題、作成者、カテゴリ、コメント)
        private static readonly string[] Attributes = { null, "user.dublincore.title", "user.dublincore.subject", "user.dublincore.creator", "user.xdg.tags", null, "user.xdg.comment", null };

        private string FolderPath;

        public Folder(string path)
        {
            FolderPath = path;
        }

        #region ParseName(フォルダ内の項目の取得)
        /// <summary>
        /// フォルダ内の項目の取得
        /// </summary>
        public FolderItem ParseName(string name)
        {
            return new FolderItem(Path.Combine(FolderPath, name));
        }
        #endregion

        #region GetDetailsOf(詳細情報の取得)
        /// <summary>
        /// item が null なら列名、それ以外は項目の値、最後の列より後は ""
        /// </summary>
        public string GetDetailsOf(FolderItem item, int column)
        {
            // Only eight columns exist here, in this order; the Windows shell's GetDetailsOf
            // offers many more columns, such as size and dates, at other indexes.
            if (column < 0 || column >= Columns.Length)
            {
                return "";
            }
            if (item == null)
            {
                return Columns[column];
            }

            switch (Columns[column])
            {
                case "名前":
                    return Path.GetFileName(item.Path);

                case "種類":
                    if (Directory.Exists(item.Path))
                    {
                        return "ファイル フォルダー";
                    }
                    string ext = Path.GetExtension(item.Path).TrimStart('.').ToUpper();
                    return ext == "" ? "ファイル" : ext + " ファイル";

                case "属性":
                    FileAttributes attr = File.GetAttributes(item.Path);
                    string letters = "";
                    if ((attr & FileAttributes.ReadOnly) != 0) letters += "R";
                    if ((attr & FileAttributes.Hidden) != 0) letters += "H";
                    if ((attr & FileAttributes.System) != 0) letters += "S";
                    if ((attr & FileAttributes.Directory) != 0) letters += "D";
                    if ((attr & FileAttributes.Archive) != 0) letters += "A";
                    return letters;

                default:
                    return GetAttribute(item.Path, Attributes[column]);
            }
        }
        #endregion

        [DllImport("libc", SetLastError = true)]
        private static extern IntPtr getxattr(string path, string name, byte[] value, UIntPtr size);

        #region GetAttribute(拡張属性の取得)
        /// <summary>
        /// 拡張属性の取得、無い場合は ""
        /// </summary>
        private static string GetAttribute(string path, string name)
        {
            byte[] value = new byte[4096];
            long length = getxattr(path, name, value, (UIntPtr)value.Length).ToInt64();
            if (length <= 0)
            {
                return "";
            }
            return Encoding.UTF8.GetString(value, 0, (int)length).TrimEnd('\0');
        }
        #endregion
    }

    /// <summary>
    /// フォルダ内の項目 (ファイル・フォルダ)
    /// </summary>
    public class FolderItem
    {
        public string Path;

        public FolderItem(string path)
        {
            Path = path;
        }
    }
}
