/*
 * Base class for the FILM tests. Each test gets a fresh copy of the shipped FILM.ini where FILM
 * reads it, plus its own work folder, and Dispose closes all open forms and deletes both. Part and
 * Raise reach into private fields and protected methods by reflection, and Drop, Choose and Answer
 * build on them to act like a user.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

// フォームとFILM.iniを共有するため、テストは順に実行する
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FILM.Tests
{
    /// <summary>
    /// テストの共通処理(FILM.iniの準備、フォームの部品の操作、ダイアログへの応答)
    /// </summary>
    public abstract class FilmTest : IDisposable
    {
        // FILMが読み書きするFILM.ini(テスト中はテストホストのフォルダ)
        protected readonly string IniPath = Path.Combine(Application.StartupPath, "FILM.ini");

        // 作業フォルダ(拡張属性が使えるディスク上)
        protected readonly string WorkDir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "work-" + Guid.NewGuid().ToString("N"));

        protected FilmTest()
        {
            // 出荷するFILM.iniから始める
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "FILM.ini"), IniPath, true);
            Directory.CreateDirectory(WorkDir);
        }

        public void Dispose()
        {
            // ToArray takes a snapshot, because closing a form removes it from OpenForms during
            // the loop.
            foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
            {
                form.Close();
            }
            File.Delete(IniPath);
            Directory.Delete(WorkDir, true);
        }

        /// <summary>
        /// プログラムと同じくForm1を作成して表示
        /// </summary>
        protected static Form1 Start()
        {
            Form1 form = new Form1();
            form.Show();
            return form;
        }

        /// <summary>
        /// フォームの部品(デザイナのフィールド)を取得
        /// </summary>
        protected static T Part<T>(Form form, string name)
        {
            // A wrong name makes GetField return null, and GetValue then throws
            // NullReferenceException.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// 部品のイベントを発生させる(OnDragDrop、OnKeyDownなど)
        /// </summary>
        protected static void Raise(Control control, string method, EventArgs e)
        {
            // The lookup is on Control, so only methods Control declares can be named; overrides
            // in the actual control still run through virtual dispatch.
            typeof(Control).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { e });
        }

        /// <summary>
        /// ファイルリストにファイル・フォルダをドロップ
        /// </summary>
        protected static void Drop(Form1 form, params string[] files)
        {
            // Calling OnDragDrop directly skips any drag-enter step and hands over the paths as
            // FileDrop data.
            Raise(Part<ListView>(form, "FileList"), "OnDragDrop",
                new DragEventArgs(new DataObject(DataFormats.FileDrop, files), 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));
        }

        /// <summary>
        /// 追加できる項目を選択し、→で出力する項目へ移動
        /// </summary>
        protected static void Choose(Form1 form, params string[] items)
        {
            foreach (string item in items)
            {
                Part<ListBox>(form, "AddCollection").SelectedItem = item;
                Part<Button>(form, "AddButton").PerformClick();
            }
        }

        /// <summary>
        /// 操作中に開いたダイアログに answer で答え、メッセージボックスの本文を返す(開かなければ null)
        /// </summary>
        protected static string Answer(DialogResult answer, Action action)
        {
            string text = null;
            // A Windows Forms timer ticks on the UI thread even while a modal dialog runs its own
            // message loop. That lets this handler answer a dialog that action is blocked in. Each
            // tick answers every modal form, so text keeps the body of the last message box.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    // MonoのMessageBoxは本文をこのフィールドに持つ
                    text = (string)form.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    form.DialogResult = answer;
                }
            };
            timer.Start();
            // 操作が例外で終わっても、次のテストのダイアログに答えないよう止める
            try
            {
                action();
            }
            finally
            {
                timer.Stop();
            }
            return text;
        }
    }
}
