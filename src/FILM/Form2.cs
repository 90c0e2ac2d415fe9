/*
 * Shows and edits the default file name and save folder kept in the Setting section of FILM.ini,
 * next to the executable. Each handler builds its own Ini.Ini, so nothing is shared between them.
 * Load fills both boxes, or leaves them empty when the file or key is missing. The folder button
 * is the only way to fill the disabled path box, OK rewrites the file, and Cancel closes without
 * writing.
 */
using System;
using System.Text;
using System.Windows.Forms;

namespace FILM
{
    public partial class Form2 : Form
    {
        public Form2()
        {
            InitializeComponent();
        }

        #region Form2_Load(Form2の作成、保存されている既定値の表示)
        /// <summary>
        /// Form2の作成、保存されている既定値の表示
        /// </summary>
        private void Form2_Load(object sender, EventArgs e)
        {
            Ini.Ini FilmIni = new Ini.Ini();
            FilmIni.Load(Application.StartupPath + @"\FILM.ini");
            NameBox.Text = FilmIni.Get("Setting", "DefaultName", "");
            PathBox.Text = FilmIni.Get("Setting", "DefaultPath", "");
        }
        #endregion

        #region PathButton_Click(既定の保存先を指定、指定しない場合はそのまま)
        /// <summary>
        /// 既定の保存先を指定、指定しない場合はそのまま
        /// </summary>
        private void PathButton_Click(object sender, EventArgs e)
        {
            FolderBrowserDialog fold = new FolderBrowserDialog();
            // Cancelling the folder dialog leaves the current path as it was.
            if (fold.ShowDialog() == DialogResult.OK)
            {
                // Form1の保存先と同じく、末尾に区切り文字を付ける
                PathBox.Text = fold.SelectedPath + @"\";
            }
        }
        #endregion

        #region OkButton_Click(既定値をIniファイルに保存して閉じる)
        /// <summary>
        /// 既定値をIniファイルに保存して閉じる
        /// </summary>
        private void OkButton_Click(object sender, EventArgs e)
        {
            Ini.Ini FilmIni = new Ini.Ini();
            // The whole file is loaded before the two keys change because Save writes out only
            // what this Ini holds; skipping the load would drop every other section, such as the
            // form's lists and position.
            FilmIni.Load(Application.StartupPath + @"\FILM.ini");
            FilmIni.Set("Setting", "DefaultName", NameBox.Text);
            FilmIni.Set("Setting", "DefaultPath", PathBox.Text);
            // Form1と同じく、システムの既定のエンコードで保存
            FilmIni.Save(Application.StartupPath + @"\FILM.ini", Encoding.Default);
            Close();
        }
        #endregion

        #region CancelBt_Click(保存せずに閉じる)
        /// <summary>
        /// 保存せずに閉じる
        /// </summary>
        private void CancelBt_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion
    }
}
