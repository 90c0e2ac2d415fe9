namespace FILM
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.label1 = new System.Windows.Forms.Label();
            this.FileList = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.Helpbt = new System.Windows.Forms.Button();
            this.SettingButton = new System.Windows.Forms.Button();
            this.PathBox = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.PathButton = new System.Windows.Forms.Button();
            this.EndButton = new System.Windows.Forms.Button();
            this.OkButton = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.DownButton = new System.Windows.Forms.Button();
            this.UpButton = new System.Windows.Forms.Button();
            this.SubButton = new System.Windows.Forms.Button();
            this.AddButton = new System.Windows.Forms.Button();
            this.OutCollection = new System.Windows.Forms.ListBox();
            this.AddCollection = new System.Windows.Forms.ListBox();
            this.NameBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.IsSplitterFixed = true;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.statusStrip1);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.FileList);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.Helpbt);
            this.splitContainer1.Panel2.Controls.Add(this.SettingButton);
            this.splitContainer1.Panel2.Controls.Add(this.PathBox);
            this.splitContainer1.Panel2.Controls.Add(this.label5);
            this.splitContainer1.Panel2.Controls.Add(this.PathButton);
            this.splitContainer1.Panel2.Controls.Add(this.EndButton);
            this.splitContainer1.Panel2.Controls.Add(this.OkButton);
            this.splitContainer1.Panel2.Controls.Add(this.label4);
            this.splitContainer1.Panel2.Controls.Add(this.label3);
            this.splitContainer1.Panel2.Controls.Add(this.DownButton);
            this.splitContainer1.Panel2.Controls.Add(this.UpButton);
            this.splitContainer1.Panel2.Controls.Add(this.SubButton);
            this.splitContainer1.Panel2.Controls.Add(this.AddButton);
            this.splitContainer1.Panel2.Controls.Add(this.OutCollection);
            this.splitContainer1.Panel2.Controls.Add(this.AddCollection);
            this.splitContainer1.Panel2.Controls.Add(this.NameBox);
            this.splitContainer1.Panel2.Controls.Add(this.label2);
            this.splitContainer1.Size = new System.Drawing.Size(540, 269);
            this.splitContainer1.SplitterDistance = 203;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.TabStop = false;
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 247);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(203, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(65, 17);
            this.toolStripStatusLabel1.Text = "ファイル数：0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "ファイルリスト";
            // 
            // FileList
            // 
            this.FileList.AllowDrop = true;
            this.FileList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.FileList.Location = new System.Drawing.Point(0, 22);
            this.FileList.Name = "FileList";
            this.FileList.Size = new System.Drawing.Size(203, 225);
            this.FileList.TabIndex = 0;
            this.FileList.TabStop = false;
            this.toolTip1.SetToolTip(this.FileList, "リスト対照ファイル");
            this.FileList.UseCompatibleStateImageBehavior = false;
            this.FileList.View = System.Windows.Forms.View.Details;
            this.FileList.DragDrop += new System.Windows.Forms.DragEventHandler(this.FileList_DragDrop);
            this.FileList.DragEnter += new System.Windows.Forms.DragEventHandler(this.FileList_DragEnter);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "ファイル名";
            this.columnHeader1.Width = 73;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "場所";
            this.columnHeader2.Width = 200;
            // 
            // Helpbt
            // 
            this.Helpbt.Image = global::FILM.Properties.Resources.help;
            this.Helpbt.Location = new System.Drawing.Point(11, 242);
            this.Helpbt.Name = "Helpbt";
            this.Helpbt.Size = new System.Drawing.Size(26, 23);
            this.Helpbt.TabIndex = 15;
            this.toolTip1.SetToolTip(this.Helpbt, "ヘルプ");
            this.Helpbt.UseVisualStyleBackColor = true;
            this.Helpbt.Click += new System.EventHandler(this.Helpbt_Click);
            // 
            // SettingButton
            // 
            this.SettingButton.Image = global::FILM.Properties.Resources.setting;
            this.SettingButton.Location = new System.Drawing.Point(43, 242);
            this.SettingButton.Name = "SettingButton";
            this.SettingButton.Size = new System.Drawing.Size(26, 23);
            this.SettingButton.TabIndex = 14;
            this.toolTip1.SetToolTip(this.SettingButton, "オプション");
            this.SettingButton.UseVisualStyleBackColor = true;
            this.SettingButton.Click += new System.EventHandler(this.SettingButton_Click);
            // 
            // PathBox
            // 
            this.PathBox.Enabled = false;
            this.PathBox.Location = new System.Drawing.Point(66, 32);
            this.PathBox.Name = "PathBox";
            this.PathBox.Size = new System.Drawing.Size(226, 19);
            this.PathBox.TabIndex = 2;
            this.toolTip1.SetToolTip(this.PathBox, "作成するファイルリストの保存先");
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(19, 33);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 13;
            this.label5.Text = "保存先";
            this.toolTip1.SetToolTip(this.label5, "作成するファイルリストの保存先");
            // 
            // PathButton
            // 
            this.PathButton.Location = new System.Drawing.Point(298, 30);
            this.PathButton.Name = "PathButton";
            this.PathButton.Size = new System.Drawing.Size(29, 23);
            this.PathButton.TabIndex = 3;
            this.PathButton.TabStop = false;
            this.PathButton.Text = "...";
            this.PathButton.UseVisualStyleBackColor = true;
            this.PathButton.Click += new System.EventHandler(this.PathButton_Click);
            // 
            // EndButton
            // 
            this.EndButton.Location = new System.Drawing.Point(252, 242);
            this.EndButton.Name = "EndButton";
            this.EndButton.Size = new System.Drawing.Size(75, 23);
            this.EndButton.TabIndex = 11;
            this.EndButton.Text = "終了";
            this.toolTip1.SetToolTip(this.EndButton, "FILMの終了");
            this.EndButton.UseVisualStyleBackColor = true;
            this.EndButton.Click += new System.EventHandler(this.EndButton_Click);
            // 
            // OkButton
            // 
            this.OkButton.Location = new System.Drawing.Point(171, 242);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 10;
            this.OkButton.Text = "作成";
            this.toolTip1.SetToolTip(this.OkButton, "ファイルリストの作成");
            this.OkButton.UseVisualStyleBackColor = true;
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(170, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(72, 12);
            this.label4.TabIndex = 9;
            this.label4.Text = "出力する項目";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(9, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(81, 12);
            this.label3.TabIndex = 8;
            this.label3.Text = "追加できる項目";
            // 
            // DownButton
            // 
            this.DownButton.Location = new System.Drawing.Point(298, 152);
            this.DownButton.Name = "DownButton";
            this.DownButton.Size = new System.Drawing.Size(29, 23);
            this.DownButton.TabIndex = 9;
            this.DownButton.TabStop = false;
            this.DownButton.Text = "↓";
            this.toolTip1.SetToolTip(this.DownButton, "１つ下へ");
            this.DownButton.UseVisualStyleBackColor = true;
            this.DownButton.Click += new System.EventHandler(this.DownButton_Click);
            // 
            // UpButton
            // 
            this.UpButton.Location = new System.Drawing.Point(298, 114);
            this.UpButton.Name = "UpButton";
            this.UpButton.Size = new System.Drawing.Size(29, 23);
            this.UpButton.TabIndex = 8;
            this.UpButton.TabStop = false;
            this.UpButton.Text = "↑";
            this.toolTip1.SetToolTip(this.UpButton, "１つ上へ");
            this.UpButton.UseVisualStyleBackColor = true;
            this.UpButton.Click += new System.EventHandler(this.UpButton_Click);
            // 
            // SubButton
            // 
            this.SubButton.Location = new System.Drawing.Point(137, 152);
            this.SubButton.Name = "SubButton";
            this.SubButton.Size = new System.Drawing.Size(29, 23);
            this.SubButton.TabIndex = 6;
            this.SubButton.TabStop = false;
            this.SubButton.Text = "←";
            this.toolTip1.SetToolTip(this.SubButton, "追加できる項目へ移動");
            this.SubButton.UseVisualStyleBackColor = true;
            this.SubButton.Click += new System.EventHandler(this.SubButton_Click);
            // 
            // AddButton
            // 
            this.AddButton.Location = new System.Drawing.Point(137, 114);
            this.AddButton.Name = "AddButton";
            this.AddButton.Size = new System.Drawing.Size(29, 23);
            this.AddButton.TabIndex = 5;
            this.AddButton.TabStop = false;
            this.AddButton.Text = "→";
            this.toolTip1.SetToolTip(this.AddButton, "出力する項目へ移動");
            this.AddButton.UseVisualStyleBackColor = true;
            this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
            // 
            // OutCollection
            // 
            this.OutCollection.FormattingEnabled = true;
            this.OutCollection.ItemHeight = 12;
            this.OutCollection.Location = new System.Drawing.Point(172, 72);
            this.OutCollection.Name = "OutCollection";
            this.OutCollection.Size = new System.Drawing.Size(120, 160);
            this.OutCollection.TabIndex = 7;
            this.OutCollection.KeyDown += new System.Windows.Forms.KeyEventHandler(this.OutCollection_KeyDown);
            // 
            // AddCollection
            // 
            this.AddCollection.FormattingEnabled = true;
            this.AddCollection.ItemHeight = 12;
            this.AddCollection.Location = new System.Drawing.Point(11, 73);
            this.AddCollection.Name = "AddCollection";
            this.AddCollection.Size = new System.Drawing.Size(120, 160);
            this.AddCollection.Sorted = true;
            this.AddCollection.TabIndex = 4;
            this.AddCollection.KeyDown += new System.Windows.Forms.KeyEventHandler(this.AddCollection_KeyDown);
            // 
            // NameBox
            // 
            this.NameBox.Location = new System.Drawing.Point(66, 7);
            this.NameBox.Name = "NameBox";
            this.NameBox.Size = new System.Drawing.Size(100, 19);
            this.NameBox.TabIndex = 1;
            this.toolTip1.SetToolTip(this.NameBox, "作成するファイルリスト名");
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(51, 12);
            this.label2.TabIndex = 0;
            this.label2.Text = "ファイル名";
            this.toolTip1.SetToolTip(this.label2, "作成するファイルリスト名");
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(540, 269);
            this.Controls.Add(this.splitContainer1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "FILM_Ver1.01";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListView FileList;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.TextBox NameBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ListBox AddCollection;
        private System.Windows.Forms.Button DownButton;
        private System.Windows.Forms.Button UpButton;
        private System.Windows.Forms.Button SubButton;
        private System.Windows.Forms.Button AddButton;
        private System.Windows.Forms.ListBox OutCollection;
        private System.Windows.Forms.Button PathButton;
        private System.Windows.Forms.Button EndButton;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox PathBox;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.Button SettingButton;
        private System.Windows.Forms.Button Helpbt;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;

        private Shell32.Folder ShellFolder;
        private Shell32.FolderItem ShellItem;
        private string FileItem;
        private int FileProperty;
    }
}
