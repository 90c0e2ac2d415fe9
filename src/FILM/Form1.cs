/*
 * Builds a comma-separated file list from files and folders dropped onto the window, using columns
 * the user picks and orders. Form1_Load fills the two item lists, the window position and the
 * default name and folder from FILM.ini in the executable's folder, and Form1_FormClosing writes
 * the lists and position back to the same file. OkButton_Click turns each chosen column name into
 * a numeric code and then builds one row per file by switching on those codes. Names and paths
 * come from the list view, dates and sizes from System.IO, and other properties from Shell32
 * folder details. Those Shell lookups share four fields: ShellFolder and ShellItem are set per
 * file, FileItem is set per column, and GetPropertyCollection then stores the column index in
 * FileProperty.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Ini;
using Shell32;

namespace FILM
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }

        #region Form1_Load(Form1の作成)
        /// <summary>
        /// Form1の作成
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            // Loads FILM.ini from the executable's folder and reads the window position, both item
            // lists and the default file name and folder; the position strings are parsed as
            // integers.
            Ini.Ini FilmIni = new Ini.Ini();
            FilmIni.Load(Application.StartupPath + @"\FILM.ini");
            this.Top = int.Parse(FilmIni.Get("Form", "TopPoint", "100"));
            this.Left = int.Parse(FilmIni.Get("Form", "LeftPoint", "100"));
            // Each list is stored as one string of items, each followed by a comma, as
            // Form1_FormClosing writes it, for example 拡張子,絶対パス, for two items.
            string col1 = FilmIni.Get("Form", "Collection1", "");
            string col2 = FilmIni.Get("Form", "Collection2", "");
            NameBox.Text = FilmIni.Get("Setting", "DefaultName", "");
            PathBox.Text = FilmIni.Get("Setting", "DefaultPath", "");

            string[] tmp; // 追加可能な項目用
            string[] tmpout; // 出力する項目用

            string data1, data2;
            // Trailing commas are trimmed before splitting so the final separator adds no empty
            // entry: A,B, becomes A,B and splits into A and B.
            data1 = col1.TrimEnd(new Char[] { ',' });
            data2 = col2.TrimEnd(new Char[] { ',' });

            tmp = data1.Split(',');
            foreach (string tm in tmp)
            {
                AddCollection.Items.Add(tm);
            }
            // Split always returns at least one element, so Items[0] exists here; an empty stored
            // string splits into a single empty entry, which is removed. AddCollection is sorted,
            // so an empty entry would sit at index 0 in any case.
            if (AddCollection.Items[0].ToString() == "")
            {
                AddCollection.Items.Remove(AddCollection.Items[0]);
            }

            tmpout = data2.Split(',');
            foreach (string tmo in tmpout)
            {
                OutCollection.Items.Add(tmo);
            }
            // OutCollection keeps insertion order; an empty stored string gives one empty element
            // at index 0, and it is removed here.
            if (OutCollection.Items[0].ToString() == "")
            {
                OutCollection.Items.Remove(OutCollection.Items[0]);
            }
        }
        #endregion

        #region FileList_DragEnter(ドラッグしたファイル・フォルダのパスを取得)
        /// <summary>
        /// ドラッグしたファイル・フォルダのパスを取得
        /// </summary>
        private void FileList_DragEnter(object sender, DragEventArgs e)
        {
            // Only drags that carry file-system paths get the Copy effect. Anything else is
            // refused, so FileList_DragDrop can treat the data as a FileDrop string array.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.Copy;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }
        #endregion

        #region FileList_DragDrop(ドラッグ＆ドロップで、追加)
        /// <summary>
        /// ドラッグ＆ドロップで、追加
        /// </summary>
        private void FileList_DragDrop(object sender, DragEventArgs e)
        {
            // FileDrop data is an array of full paths, one for each dropped file or folder.
            string[] filePaths = (string[])e.Data.GetData(DataFormats.FileDrop, false);

            // ドロップされてきたファイル、フォルダを検査し、重複する候補は除く
            foreach (string file in filePaths)
            {
                // Duplicates are judged by file name alone: a file with the same name from another
                // folder is skipped. The whole list is scanned for each dropped path.
                bool find = false;

                // リストビュー全体を検索
                for (int i = 0; i < FileList.Items.Count; i++)
                {
                    if (FileList.Items[i].Text == Path.GetFileName(file))
                    {
                        find = true;
                    }
                }

                if (find == false)
                {
                    //ListViewItem（リストビューのアイテム１行分）と、
                    //SubItem（１行分のアイテムから、１項目ごとのサブアイテム）
                    //を作成
                    ListViewItem item = new ListViewItem();

                    //表示文字列を追加
                    item.Text = Path.GetFileName(file);
                    // The second column holds the parent folder. OkButton_Click joins it with the
                    // name to rebuild the full path and to open the Shell folder, so the two
                    // columns must stay in step.
                    item.SubItems.Add(Path.GetDirectoryName(file));

                    //リストビューに追加
                    FileList.Items.Add(item);

                }
            }
            // The count covers every item in the list, including those from earlier drops, and is
            // refreshed after all dropped paths are handled.
            toolStripStatusLabel1.Text = "ファイル数：" + FileList.Items.Count;
        }
        #endregion

        #region PathButton_Click(Saveファイルの保存先を指定、指定しない場合はそのまま)
        /// <summary>
        /// Saveファイルの保存先を指定、指定しない場合はそのまま
        /// </summary>
        private void PathButton_Click(object sender, EventArgs e)
        {
            // Cancelling leaves PathBox unchanged. PathBox is disabled, so this dialog and the
            // DefaultPath setting are the only ways it gets a value.
            FolderBrowserDialog fold = new FolderBrowserDialog();
            if (fold.ShowDialog() == DialogResult.OK)
            {
                // The folder is shown with a trailing separator; savePath adds one only where it is
                // missing.
                PathBox.Text = fold.SelectedPath + @"\";
            }
        }
        #endregion

        #region AddButton_Click(出力する項目の追加)
        /// <summary>
        /// 出力する項目の追加
        /// </summary>
        private void AddButton_Click(object sender, EventArgs e)
        {
            // The index is saved before the item is removed so the selection can stay at the same
            // position afterwards.
            int Index = AddCollection.SelectedIndex;    // 選択身リストボックスの選択された行を取得し保存
            // Text is empty when nothing is selected, and that includes an empty list.
            if (AddCollection.Text == "")
            {
                return; //リストが空だったらなにもせずに終了
            }
            string Text = AddCollection.Text;
            OutCollection.Items.Add(Text);      // 右側に画移動
            // Removing by value deletes the first item equal to Text, so the list shrinks by one.
            AddCollection.Items.Remove(Text);   // 左側から削除

            // If the last item was moved, Index now equals Count. For example, with three items
            // and index 2 selected, two remain and index 1 is selected. Otherwise the next item
            // slides into Index and is selected.
            if (Index == AddCollection.Items.Count)// 終端なら一つ上の項目を選択する
            {
                // Moving the only item leaves nothing to select.
                if (AddCollection.Items.Count == 0)
                {
                    return;
                }
                AddCollection.SelectedIndex = Index - 1;
            }
            else
            {
                AddCollection.SelectedIndex = Index;    // それ以外は取得したインデックスを選択
            }
        }
        #endregion

        #region SubButton_Click(出力する項目の削除)
        /// <summary>
        /// 出力する項目の削除
        /// </summary>
        private void SubButton_Click(object sender, EventArgs e)
        {
            // Mirror of AddButton_Click: it moves the selected output item back to the list of
            // available items.
            int Index = OutCollection.SelectedIndex;    // 選択中のリストボックスの選択された行を取得し保存
            if (OutCollection.Text == "")
            {
                return; //リストが空だったらなにもせずに終了
            }
            string Text = OutCollection.Text;
            // AddCollection is sorted, so the returned item is placed by string order rather than
            // at the end.
            AddCollection.Items.Add(Text);      // 左側に追加
            OutCollection.Items.Remove(Text);   // 右側から削除

            AddCollection.Sorted = true;    // 左側に反映

            // Same selection rule as AddButton_Click, applied to OutCollection: stay at the old
            // index, or step back one if the last item was removed.
            if (Index == OutCollection.Items.Count)// 終端なら一つ上の項目を選択する
            {
                if (OutCollection.Items.Count == 0)
                {
                    return;
                }
                OutCollection.SelectedIndex = Index - 1;
            }
            else
            {
                OutCollection.SelectedIndex = Index;    // それ以外は取得したインデックスを選択
            }
        }
        #endregion

        #region UpButton_Click(出力順序の入れ替え、上へ移動)
        /// <summary>
        /// 出力順序の入れ替え、上へ移動
        /// </summary>
        private void UpButton_Click(object sender, EventArgs e)
        {
            // The top item cannot move further up.
            if (OutCollection.SelectedIndex == 0)
            {
                return;
            }
            // No selection (SelectedIndex -1) gives empty Text and stops here.
            if (OutCollection.Text == "")
            {
                return;
            }
            string Text = OutCollection.Text;
            // The target index is taken before removal. Removing the item and inserting it at
            // Index places it one row higher, so a selected item at index 2 moves to 1.
            int Index = OutCollection.SelectedIndex - 1;    // 一つ上に入れ替えるために、1減らす
            OutCollection.Items.Remove(Text);
            OutCollection.Items.Insert(Index, Text);
            // Selecting by value highlights the moved item again at its new position.
            OutCollection.SelectedItem = Text;
        }
        #endregion

        #region DownButton_Click(出力順序の入れ替え、下へ移動)
        /// <summary>
        /// 出力順序の入れ替え、下へ移動
        /// </summary>
        private void DownButton_Click(object sender, EventArgs e)
        {
            // The last item cannot move down. In an empty list, SelectedIndex -1 equals Count - 1,
            // so that case also returns here.
            if (OutCollection.SelectedIndex == OutCollection.Items.Count - 1)
            {
                return;
            }
            if (OutCollection.Text == "")
            {
                return;
            }
            string Text = OutCollection.Text;
            // After removal the list is one shorter, so inserting at the old index plus one puts
            // the item after its former neighbour. For example, with four items the item at index
            // 1 is removed and reinserted at 2.
            int Index = OutCollection.SelectedIndex + 1;    //　一つ下へいれとえるため、1増やす
            OutCollection.Items.Remove(Text);
            OutCollection.Items.Insert(Index, Text);
            OutCollection.SelectedIndex = Index;
        }
        #endregion

        #region Form1_FormClosing(Form1を終了し、リストボックスの項目をIniファイルに保存)
        /// <summary>
        /// Form1を終了し、リストボックスの項目をIniファイルに保存
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Both lists are written as items each followed by a comma, the format that Form1_Load
            // trims and splits. An empty list is stored as an empty string.
            int col1 = AddCollection.Items.Count;
            int col2 = OutCollection.Items.Count;
            string collection1 = "";
            string collection2 = "";

            // The existing file is loaded first; the keys are then set and the file is saved back
            // to the same path.
            Ini.Ini FilmIni = new Ini.Ini();
            FilmIni.Load(Application.StartupPath + @"\FILM.ini");

            // 追加できる項目を分割し、保存
            if (col1 > 0)
            {
                for (int i = 0; i < col1; i++)
                {
                    collection1 = collection1 + AddCollection.Items[i] + ",";
                }
            }

            // 出力する項目を分割し、保存
            if (col2 > 0)
            {
                for (int i = 0; i < col2; i++)
                {
                    collection2 = collection2 + OutCollection.Items[i] + ",";
                }
            }

            // The current window position is stored so the next Form1_Load restores it.
            FilmIni.Set("Form", "TopPoint", this.Top);
            FilmIni.Set("Form", "LeftPoint", this.Left);
            FilmIni.Set("Form", "Collection1", collection1);
            FilmIni.Set("Form", "Collection2", collection2);
            // Encoding.Default is the system ANSI code page, and the Japanese item names are saved
            // in it.
            FilmIni.Save(Application.StartupPath + @"\FILM.ini", Encoding.Default);
        }
        #endregion

        #region OkButton_Click(ファイルリストの出力)
        /// <summary>
        /// ファイルリストの出力
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            //未入力項目の確認
            if (NameBox.Text == "" || PathBox.Text == "")
            {
                MessageBox.Show("ファイル名、または保存先フォルダが指定されていません。", "FILM",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            // Writing needs at least one chosen column and one file.
            if (OutCollection.Items.Count == 0 || FileList.Items.Count == 0)
            {
                MessageBox.Show("出力する項目、またはファイルリストが入力されていません。", "FILM",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // 作成する保存リストの絶対パスを生成
            // 保存先の末尾の"\"の有無によらず、フォルダの中に作成する
            string savePath = PathBox.Text.TrimEnd('\\') + "\\" + NameBox.Text;

            // 指定したフォルダにファイルが存在するか確認
            if (Directory.Exists(PathBox.Text))
            {
                // An existing file with the same name is overwritten only if the user answers Yes.
                if (File.Exists(savePath))
                {
                    if (MessageBox.Show("指定したファイルと同名のファイルが存在します。\n" + "上書きしますか？", "FILM",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                    {
                        return;
                    }
                }
            }
            else
            {
                // A missing folder stops here, before any file is created.
                MessageBox.Show("指定したフォルダが見つかりません。\n" + "指定したフォルダが正しいか確認してください。", "FILM",
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // StreamWriterのインスタンスを生成
            StreamWriter sw;
            // With append set to false the file is created or truncated as the writer opens.
            // Failures such as a denied path are shown in a message box and end the method.
            try
            {
                // ファイル生成時のエンコードと上書きモードの選択
                sw = new StreamWriter(savePath, false, Encoding.Default);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "FILM",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            int itemCount = OutCollection.Items.Count;        // 出力する項目数
            int fileCount = FileList.Items.Count; // ファイル数

            // Output_Names collects the whole file: first the header of chosen column names, then
            // one row per file. Output_Codes holds the matching numeric codes, comma-separated.
            string Output_Names = "";
            string Output_Codes = "";

            for (int j = 0; j < itemCount; j++)     // 出力する項目取得
            {
                Output_Names = Output_Names + OutCollection.Items[j].ToString() + ",";

                // The names must match the list strings exactly. A name that matches no case adds
                // no code but still gets its comma, so it becomes an empty code for which the row
                // switch writes nothing.
                switch (OutCollection.Items[j].ToString())
                {
                    case "ファイル名(拡張子なし)":
                        Output_Codes = Output_Codes + "1";
                        break;

                    case "ファイル名(拡張子あり)":
                        Output_Codes = Output_Codes + "2";
                        break;

                    case "拡張子":
                        Output_Codes = Output_Codes + "3";
                        break;

                    case "絶対パス":
                        Output_Codes = Output_Codes + "4";
                        break;

                    case "作成日時":
                        Output_Codes = Output_Codes + "5";
                        break;

                    case "更新日時":
                        Output_Codes = Output_Codes + "6";
                        break;

                    case "アクセス日時":
                        Output_Codes = Output_Codes + "7";
                        break;

                    case "ファイルサイズ(Byte)":
                        Output_Codes = Output_Codes + "8";
                        break;

                    case "ファイルサイズ(KB)":
                        Output_Codes = Output_Codes + "9";
                        break;

                    case "タイトル":
                        Output_Codes = Output_Codes + "10";
                        break;

                    case "表題":
                        Output_Codes = Output_Codes + "11";
                        break;

                    case "作成者":
                        Output_Codes = Output_Codes + "12";
                        break;

                    case "カテゴリ":
                        Output_Codes = Output_Codes + "13";
                        break;

                    case "属性":
                        Output_Codes = Output_Codes + "14";
                        break;

                    case "コメント":
                        Output_Codes = Output_Codes + "15";
                        break;

                    case "種類":
                        Output_Codes = Output_Codes + "16";
                        break;
                }
                if (j == itemCount)
                {
                    Output_Codes = Output_Codes.TrimEnd(new Char[] { ',' }) + "\n";
                }
                else
                {
                    // Each code is followed by a comma. For example, the columns 拡張子 and 絶対パス give
                    // the codes 3,4, and the header 拡張子,絶対パス,.
                    Output_Codes = Output_Codes + ",";
                }
            }

            // Codes were joined with a trailing comma, so the split array has one extra empty
            // element; codes[n] is read only for n below itemCount, so that element is never used.
            string[] codes = Output_Codes.Split(',');     // 選択された出力する項目を区切って配列に入れる

            // 途中で例外が起きても、ファイルを閉じる
            try
            {
                // Rows follow the order of the items in FileList.
                for (int i = 0; i < fileCount; i++)    // ファイル数取得
                {
                    // Full path rebuilt from the folder column and the name, written as 絶対パス and used
                    // by the date and size lookups.
                    string path = FileList.Items[i].SubItems[1].Text + "\\" + FileList.Items[i].Text;

                    //ファイル情報を取得するためのOBject型の生成
                    Shell32.ShellClass shell = new Shell32.ShellClass();
                    // ShellFolder and ShellItem are fields because GetPropertyCollection reads ShellFolder, so
                    // they must be set for the current file before any property case runs.
                    ShellFolder = shell.NameSpace(FileList.Items[i].SubItems[1].Text + "\\");
                    // ParseName finds the current file or folder by name inside ShellFolder. It
                    // must run before the property cases that pass ShellItem to GetDetailsOf.
                    ShellItem = ShellFolder.ParseName(FileList.Items[i].Text);

                    // Before each row, the trailing comma of the previous line is dropped and a
                    // new line is started, so the header and each row end without a comma. The
                    // TrimEnd before writing removes the last row's comma.
                    Output_Names = Output_Names.TrimEnd(new Char[] { ',' }) + "\n";

                    // Codes are read in header order, so each value lines up under its column
                    // name. Only indexes below itemCount are used.
                    for (int n = 0; n < itemCount; n++) //　選択された出力する項目から呼び出されたIDの内容取得
                    {
                        switch (codes[n])
                        {
                            case "1":
                                Output_Names = Output_Names + Path.GetFileNameWithoutExtension(FileList.Items[i].Text) + ",";
                                break;

                            case "2":
                                Output_Names = Output_Names + FileList.Items[i].Text + ",";
                                break;

                            case "3":
                                Output_Names = Output_Names + Path.GetExtension(FileList.Items[i].Text) + ",";
                                break;

                            case "4":
                                Output_Names = Output_Names + path + ",";
                                break;

                            case "5":
                                // Dates are written with DateTime.ToString in the current
                                // culture's default format.
                                DateTime createTime = File.GetCreationTime(path);
                                Output_Names = Output_Names + createTime.ToString() + ",";
                                break;

                            case "6":
                                DateTime updateTime = File.GetLastWriteTime(path);
                                Output_Names = Output_Names + updateTime.ToString() + ",";
                                break;

                            case "7":
                                DateTime accessTime = File.GetLastAccessTime(path);
                                Output_Names = Output_Names + accessTime.ToString() + ",";
                                break;

                            case "8":
                                // フォルダにはサイズが無いため、空欄にする
                                if (Directory.Exists(path))
                                {
                                    Output_Names = Output_Names + ",";
                                    break;
                                }
                                // Length is the file size in bytes.
                                FileInfo info1 = new FileInfo(path);
                                long fileByte = info1.Length;
                                Output_Names = Output_Names + fileByte + ",";
                                break;

                            case "9":
                                // フォルダにはサイズが無いため、空欄にする
                                if (Directory.Exists(path))
                                {
                                    Output_Names = Output_Names + ",";
                                    break;
                                }
                                FileInfo info2 = new FileInfo(path);
                                double fileKB = info2.Length;
                                // Kilobytes are rounded up to three decimals. For 1500 bytes: 1500
                                // / 1024 = 1.46484375, times 1000 = 1464.84375, ceiling 1465,
                                // divided by 1000 gives 1.465.
                                fileKB = Math.Ceiling(fileKB / 1024 * 1000);
                                fileKB = fileKB / 1000;
                                Output_Names = Output_Names + fileKB + ",";
                                break;

                            case "10":
                                // FileItem names the Shell detail column to look for.
                                // GetPropertyCollection turns that name into an index in
                                // FileProperty, and GetDetailsOf reads that column for the current
                                // item.
                                FileItem = "タイトル";
                                GetPropertyCollection();
                                string title = ShellFolder.GetDetailsOf(ShellItem, FileProperty);
                                Output_Names = Output_Names + title + ",";
                                break;

                            case "11":
                                FileItem = "表題";
                                GetPropertyCollection();
                                string subject = ShellFolder.GetDetailsOf(ShellItem, FileProperty);
                                Output_Names = Output_Names + subject + ",";
                                break;

                            case "12":
                                FileItem = "作成者";
                                GetPropertyCollection();
                                string author = ShellFolder.GetDetailsOf(ShellItem, FileProperty);
                                Output_Names = Output_Names + author + ",";
                                break;

                            case "13":
                                FileItem = "カテゴリ";
                                GetPropertyCollection();
                                string category = ShellFolder.GetDetailsOf(ShellItem, FileProperty);
                                Output_Names = Output_Names + category + ",";
                                break;

                            case "14":
                                // 属性 is read from the Shell detail column of that name, not from
                                // the FileInfo attributes.
                                FileItem = "属性";
                                GetPropertyCollection();
                                string property = ShellFolder.GetDetailsOf(ShellItem, FileProperty);
                                Output_Names = Output_Names + property + ",";
                                break;

                            case "15":
                                FileItem = "コメント";
                                GetPropertyCollection();
                                string comment = ShellFolder.GetDetailsOf(ShellItem, FileProperty);
                                Output_Names = Output_Names + comment + ",";
                                break;

                            case "16":
                                FileItem = "種類";
                                GetPropertyCollection();
                                string kind = ShellFolder.GetDetailsOf(ShellItem, FileProperty);
                                Output_Names = Output_Names + kind + ",";
                                break;
                        }
                    }
                }

                // StreamWriterで保存
                sw.Write(Output_Names.TrimEnd(new Char[] { ',' }));
            }
            finally
            {
                // ファイルを閉じる
                sw.Close();
            }

            // Reached only when every row is written. An exception in the loop still closes the
            // file through finally, but it is not caught in this method.
            MessageBox.Show("作成が完了しました！");
        }
        #endregion

        #region SettingButton_Click(オプション画面への移行)
        /// <summary>
        /// オプション画面への移行
        /// </summary>
        private void SettingButton_Click(object sender, EventArgs e)
        {
            // The options form is opened modally with this form as owner. A form shown with
            // ShowDialog is hidden rather than disposed when it closes, so it is disposed here.
            Form2 Form2 = new Form2();
            Form2.ShowDialog(this);
            Form2.Dispose();
        }
        #endregion

        #region Helpbt_Click(ヘルプの表示)
        /// <summary>
        /// ヘルプの表示
        /// </summary>
        private void Helpbt_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens help.txt from the executable's folder with the program the system
                // associates with that file type. Failures such as a missing file are shown in a
                // message box.
                System.Diagnostics.Process.Start(Application.StartupPath + @"\help.txt");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "FILM",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion

        #region EndButton_Click(「終了」ボタンの設定)
        /// <summary>
        /// 「終了」ボタンの設定
        /// </summary>
        private void EndButton_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so the lists and window position are saved on this path
            // too.
            Close();
        }
        #endregion

        // 選択された出力する項目呼び出し！
        #region GetPropertyCollection
        /// <summary>
        /// 選択された出力する項目呼び出し
        /// </summary>
        private void GetPropertyCollection()
        {
            //ファイル情報の取得
            for (int i = 0; i < 500; i++)
            {
                //属性項目の取得
                string p = ShellFolder.GetDetailsOf(null, i);
                // With a null item, GetDetailsOf returns the header text of column i. Columns 0 to
                // 499 are scanned and blank headers are skipped.
                if (!string.IsNullOrEmpty(p))
                {
                    // The first header equal to FileItem wins. The comparison is exact, so it
                    // matches only when the header text is the same Japanese name.
                    if (p == FileItem)
                    {
                        // If no header matches, FileProperty keeps the value of the previous
                        // lookup, or 0 if no lookup has run yet.
                        FileProperty = i;
                        break;
                    }
                }
            }
        }
        #endregion

        // AddCollection、OutCollectionの上で方向キーを押したときの処理
        #region AddCollection_KeyDown(登録欄　AddCollectionキー操作)
        /// <summary>
        /// 登録欄　AddCollectionキー操作
        /// </summary>
        private void AddCollection_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter on the list of available items does the same as the → button.
            if (e.KeyData == Keys.Return)
            {
                AddButton_Click(sender, e);
            }
        }
        #endregion

        #region OutCollection_KeyDown(登録欄　OutCollectionキー操作)
        /// <summary>
        /// 登録欄　OutCollectionキー操作
        /// </summary>
        private void OutCollection_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves the selected output item back, the same as the ← button.
            if (e.KeyData == Keys.Return)  // Enter、ここで使っているのはEnterキー
            {
                SubButton_Click(sender, e);
            }

            // Ctrl+Up and Ctrl+Down reorder items through the Up and Down handlers, then move the
            // selection one row the other way. For example, moving the item at index 3 up places
            // it at 2 and selects index 3.
            if (e.KeyCode == Keys.Up && e.Control) // 上、　上キー
            {
                UpButton_Click(sender, e);
                OutCollection.SelectedIndex = OutCollection.SelectedIndex + 1;
            }
            if (e.KeyCode == Keys.Down && e.Control) // 下、　下キー
            {
                // Same as the Ctrl+Up case in the other direction: the item moves down and the
                // selection is set one row above its new position.
                DownButton_Click(sender, e);
                OutCollection.SelectedIndex = OutCollection.SelectedIndex - 1;
            }
        }
        #endregion
    }
}
