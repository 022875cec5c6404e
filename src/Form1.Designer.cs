namespace Dice
{
    partial class Form1
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージド リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            menuStrip = new System.Windows.Forms.MenuStrip();
            ファイルToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            新規ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            データー開くToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            データー保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            画像保存ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            印刷プレビューToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            印刷ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            形状設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            角ありサイコロToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            角無しサイコロToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            表記設定ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            丸toolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            丸雌ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            丸雄ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            数字ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            数字雌ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            数字雄ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            文字ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            グリッド表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            取扱説明書ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            バージョン情報ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            toolPanel = new System.Windows.Forms.Panel();
            picCheckBox = new System.Windows.Forms.CheckBox();
            label5 = new System.Windows.Forms.Label();
            pictureImgBox = new System.Windows.Forms.PictureBox();
            outLineButton = new System.Windows.Forms.Button();
            bendButton = new System.Windows.Forms.Button();
            outLinePanel = new System.Windows.Forms.Panel();
            bendPanel = new System.Windows.Forms.Panel();
            groupBox = new System.Windows.Forms.GroupBox();
            label1 = new System.Windows.Forms.Label();
            pictureLoadButton = new System.Windows.Forms.Button();
            faceAButton = new System.Windows.Forms.Button();
            faceAPanel = new System.Windows.Forms.Panel();
            OkButton = new System.Windows.Forms.Button();
            comCheckBox = new System.Windows.Forms.CheckBox();
            comTextBox = new System.Windows.Forms.TextBox();
            faceListBox = new System.Windows.Forms.ListBox();
            drawButton = new System.Windows.Forms.Button();
            moveLabel = new System.Windows.Forms.Label();
            label6 = new System.Windows.Forms.Label();
            toolExitButton = new System.Windows.Forms.Button();
            strColorButton = new System.Windows.Forms.Button();
            faceColorButton = new System.Windows.Forms.Button();
            pin1ColorButton = new System.Windows.Forms.Button();
            pinColorButton = new System.Windows.Forms.Button();
            fontButton = new System.Windows.Forms.Button();
            strColorPanel = new System.Windows.Forms.Panel();
            label3 = new System.Windows.Forms.Label();
            pin1ColorPanel = new System.Windows.Forms.Panel();
            pinColorPanel = new System.Windows.Forms.Panel();
            faceColorPanel = new System.Windows.Forms.Panel();
            edgeNumericUpDown = new System.Windows.Forms.NumericUpDown();
            colorDialog = new System.Windows.Forms.ColorDialog();
            fontDialog = new System.Windows.Forms.FontDialog();
            saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            picSaveFileDialog = new System.Windows.Forms.SaveFileDialog();
            openFileDialog = new System.Windows.Forms.OpenFileDialog();
            printDocument = new System.Drawing.Printing.PrintDocument();
            printDialog = new System.Windows.Forms.PrintDialog();
            pageSetupDialog = new System.Windows.Forms.PageSetupDialog();
            comFontDialog = new System.Windows.Forms.FontDialog();
            strPictureBox = new System.Windows.Forms.PictureBox();
            drawShowBox = new System.Windows.Forms.PictureBox();
            picOpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            設定ツール表示ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            menuStrip.SuspendLayout();
            toolPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureImgBox).BeginInit();
            groupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)edgeNumericUpDown).BeginInit();
            ((System.ComponentModel.ISupportInitialize)strPictureBox).BeginInit();
            ((System.ComponentModel.ISupportInitialize)drawShowBox).BeginInit();
            SuspendLayout();
            // 
            // menuStrip
            // 
            menuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { ファイルToolStripMenuItem, 設定ToolStripMenuItem, 表示ToolStripMenuItem, ヘルプToolStripMenuItem });
            menuStrip.Location = new System.Drawing.Point(0, 0);
            menuStrip.Name = "menuStrip";
            menuStrip.Size = new System.Drawing.Size(1184, 24);
            menuStrip.TabIndex = 0;
            menuStrip.Text = "menuStrip1";
            // 
            // ファイルToolStripMenuItem
            // 
            ファイルToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { 新規ToolStripMenuItem, toolStripSeparator1, データー開くToolStripMenuItem, データー保存ToolStripMenuItem, 画像保存ToolStripMenuItem, toolStripSeparator2, 印刷プレビューToolStripMenuItem, 印刷ToolStripMenuItem, toolStripSeparator3, 終了ToolStripMenuItem });
            ファイルToolStripMenuItem.Name = "ファイルToolStripMenuItem";
            ファイルToolStripMenuItem.Size = new System.Drawing.Size(67, 20);
            ファイルToolStripMenuItem.Text = "ファイル(&F)";
            // 
            // 新規ToolStripMenuItem
            // 
            新規ToolStripMenuItem.Image = Properties.Resources.documents_32;
            新規ToolStripMenuItem.Name = "新規ToolStripMenuItem";
            新規ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            新規ToolStripMenuItem.Text = "新規(&N)";
            新規ToolStripMenuItem.Click += 新規ToolStripMenuItem_Click;
            // 
            // toolStripSeparator1
            // 
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new System.Drawing.Size(151, 6);
            // 
            // データー開くToolStripMenuItem
            // 
            データー開くToolStripMenuItem.Image = Properties.Resources.folder_open_32;
            データー開くToolStripMenuItem.Name = "データー開くToolStripMenuItem";
            データー開くToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            データー開くToolStripMenuItem.Text = "データー開く(&O)";
            データー開くToolStripMenuItem.Click += データー開くToolStripMenuItem_Click;
            // 
            // データー保存ToolStripMenuItem
            // 
            データー保存ToolStripMenuItem.Image = Properties.Resources.add_32;
            データー保存ToolStripMenuItem.Name = "データー保存ToolStripMenuItem";
            データー保存ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            データー保存ToolStripMenuItem.Text = "データー保存(&A)";
            データー保存ToolStripMenuItem.Click += データー保存ToolStripMenuItem_Click;
            // 
            // 画像保存ToolStripMenuItem
            // 
            画像保存ToolStripMenuItem.Image = Properties.Resources.save_32;
            画像保存ToolStripMenuItem.Name = "画像保存ToolStripMenuItem";
            画像保存ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            画像保存ToolStripMenuItem.Text = "画像保存(&S)";
            画像保存ToolStripMenuItem.Click += 画像保存ToolStripMenuItem_Click;
            // 
            // toolStripSeparator2
            // 
            toolStripSeparator2.Name = "toolStripSeparator2";
            toolStripSeparator2.Size = new System.Drawing.Size(151, 6);
            // 
            // 印刷プレビューToolStripMenuItem
            // 
            印刷プレビューToolStripMenuItem.Image = Properties.Resources.computer_32;
            印刷プレビューToolStripMenuItem.Name = "印刷プレビューToolStripMenuItem";
            印刷プレビューToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            印刷プレビューToolStripMenuItem.Text = "印刷プレビュー(&V)";
            印刷プレビューToolStripMenuItem.Click += 印刷プレビューToolStripMenuItem_Click;
            // 
            // 印刷ToolStripMenuItem
            // 
            印刷ToolStripMenuItem.Image = Properties.Resources.print_32;
            印刷ToolStripMenuItem.Name = "印刷ToolStripMenuItem";
            印刷ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            印刷ToolStripMenuItem.Text = "印刷(&P)";
            印刷ToolStripMenuItem.Click += 印刷ToolStripMenuItem_Click;
            // 
            // toolStripSeparator3
            // 
            toolStripSeparator3.Name = "toolStripSeparator3";
            toolStripSeparator3.Size = new System.Drawing.Size(151, 6);
            // 
            // 終了ToolStripMenuItem
            // 
            終了ToolStripMenuItem.Image = Properties.Resources.delete_32;
            終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            終了ToolStripMenuItem.Size = new System.Drawing.Size(154, 22);
            終了ToolStripMenuItem.Text = "終了(&E)";
            終了ToolStripMenuItem.Click += 終了ToolStripMenuItem_Click;
            // 
            // 設定ToolStripMenuItem
            // 
            設定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { 形状設定ToolStripMenuItem, 表記設定ToolStripMenuItem });
            設定ToolStripMenuItem.Name = "設定ToolStripMenuItem";
            設定ToolStripMenuItem.Size = new System.Drawing.Size(58, 20);
            設定ToolStripMenuItem.Text = "設定(&C)";
            // 
            // 形状設定ToolStripMenuItem
            // 
            形状設定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { 角ありサイコロToolStripMenuItem, 角無しサイコロToolStripMenuItem });
            形状設定ToolStripMenuItem.Image = Properties.Resources.diceS;
            形状設定ToolStripMenuItem.Name = "形状設定ToolStripMenuItem";
            形状設定ToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            形状設定ToolStripMenuItem.Text = "形状設定(&F)";
            // 
            // 角ありサイコロToolStripMenuItem
            // 
            角ありサイコロToolStripMenuItem.Checked = true;
            角ありサイコロToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            角ありサイコロToolStripMenuItem.Name = "角ありサイコロToolStripMenuItem";
            角ありサイコロToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            角ありサイコロToolStripMenuItem.Text = "角有り(初心者)";
            角ありサイコロToolStripMenuItem.Click += 角ありサイコロToolStripMenuItem_Click;
            // 
            // 角無しサイコロToolStripMenuItem
            // 
            角無しサイコロToolStripMenuItem.Name = "角無しサイコロToolStripMenuItem";
            角無しサイコロToolStripMenuItem.Size = new System.Drawing.Size(168, 22);
            角無しサイコロToolStripMenuItem.Text = "角無し(中・上級者)";
            角無しサイコロToolStripMenuItem.Click += 角無しサイコロToolStripMenuItem_Click;
            // 
            // 表記設定ToolStripMenuItem
            // 
            表記設定ToolStripMenuItem.CheckOnClick = true;
            表記設定ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { 丸toolStripMenuItem, 数字ToolStripMenuItem, 文字ToolStripMenuItem });
            表記設定ToolStripMenuItem.Image = Properties.Resources.setting;
            表記設定ToolStripMenuItem.Name = "表記設定ToolStripMenuItem";
            表記設定ToolStripMenuItem.Size = new System.Drawing.Size(141, 22);
            表記設定ToolStripMenuItem.Text = "表記設定(&W)";
            // 
            // 丸toolStripMenuItem
            // 
            丸toolStripMenuItem.Checked = true;
            丸toolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            丸toolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { 丸雌ToolStripMenuItem, 丸雄ToolStripMenuItem });
            丸toolStripMenuItem.Name = "丸toolStripMenuItem";
            丸toolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            丸toolStripMenuItem.Text = "●●(&B)";
            丸toolStripMenuItem.Click += 丸toolStripMenuItem_Click;
            // 
            // 丸雌ToolStripMenuItem
            // 
            丸雌ToolStripMenuItem.Checked = true;
            丸雌ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            丸雌ToolStripMenuItem.Name = "丸雌ToolStripMenuItem";
            丸雌ToolStripMenuItem.Size = new System.Drawing.Size(86, 22);
            丸雌ToolStripMenuItem.Text = "雌";
            丸雌ToolStripMenuItem.Click += 丸雌ToolStripMenuItem_Click;
            // 
            // 丸雄ToolStripMenuItem
            // 
            丸雄ToolStripMenuItem.Name = "丸雄ToolStripMenuItem";
            丸雄ToolStripMenuItem.Size = new System.Drawing.Size(86, 22);
            丸雄ToolStripMenuItem.Text = "雄";
            丸雄ToolStripMenuItem.Click += 丸雄ToolStripMenuItem_Click;
            // 
            // 数字ToolStripMenuItem
            // 
            数字ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { 数字雌ToolStripMenuItem, 数字雄ToolStripMenuItem });
            数字ToolStripMenuItem.Name = "数字ToolStripMenuItem";
            数字ToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            数字ToolStripMenuItem.Text = "数字(&K)";
            数字ToolStripMenuItem.Click += 数字ToolStripMenuItem_Click;
            // 
            // 数字雌ToolStripMenuItem
            // 
            数字雌ToolStripMenuItem.Checked = true;
            数字雌ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            数字雌ToolStripMenuItem.Name = "数字雌ToolStripMenuItem";
            数字雌ToolStripMenuItem.Size = new System.Drawing.Size(86, 22);
            数字雌ToolStripMenuItem.Text = "雌";
            数字雌ToolStripMenuItem.Click += 数字雌ToolStripMenuItem_Click;
            // 
            // 数字雄ToolStripMenuItem
            // 
            数字雄ToolStripMenuItem.Name = "数字雄ToolStripMenuItem";
            数字雄ToolStripMenuItem.Size = new System.Drawing.Size(86, 22);
            数字雄ToolStripMenuItem.Text = "雄";
            数字雄ToolStripMenuItem.Click += 数字雄ToolStripMenuItem_Click;
            // 
            // 文字ToolStripMenuItem
            // 
            文字ToolStripMenuItem.Name = "文字ToolStripMenuItem";
            文字ToolStripMenuItem.Size = new System.Drawing.Size(113, 22);
            文字ToolStripMenuItem.Text = "文字(&T)";
            文字ToolStripMenuItem.Click += 文字ToolStripMenuItem_Click;
            // 
            // 表示ToolStripMenuItem
            // 
            表示ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { グリッド表示ToolStripMenuItem, 設定ツール表示ToolStripMenuItem });
            表示ToolStripMenuItem.Name = "表示ToolStripMenuItem";
            表示ToolStripMenuItem.Size = new System.Drawing.Size(59, 20);
            表示ToolStripMenuItem.Text = "表示(&D)";
            // 
            // グリッド表示ToolStripMenuItem
            // 
            グリッド表示ToolStripMenuItem.Checked = true;
            グリッド表示ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            グリッド表示ToolStripMenuItem.Name = "グリッド表示ToolStripMenuItem";
            グリッド表示ToolStripMenuItem.Size = new System.Drawing.Size(131, 22);
            グリッド表示ToolStripMenuItem.Text = "グリッド表示";
            グリッド表示ToolStripMenuItem.Click += グリッド表示ToolStripMenuItem_Click;
            // 
            // ヘルプToolStripMenuItem
            // 
            ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { 取扱説明書ToolStripMenuItem, バージョン情報ToolStripMenuItem });
            ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
            ヘルプToolStripMenuItem.Size = new System.Drawing.Size(65, 20);
            ヘルプToolStripMenuItem.Text = "ヘルプ(&H)";
            // 
            // 取扱説明書ToolStripMenuItem
            // 
            取扱説明書ToolStripMenuItem.Image = Properties.Resources.manual;
            取扱説明書ToolStripMenuItem.Name = "取扱説明書ToolStripMenuItem";
            取扱説明書ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            取扱説明書ToolStripMenuItem.Text = "取扱説明書(&M)";
            取扱説明書ToolStripMenuItem.Click += 取扱説明書ToolStripMenuItem_Click;
            // 
            // バージョン情報ToolStripMenuItem
            // 
            バージョン情報ToolStripMenuItem.Image = Properties.Resources.applications_32;
            バージョン情報ToolStripMenuItem.Name = "バージョン情報ToolStripMenuItem";
            バージョン情報ToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            バージョン情報ToolStripMenuItem.Text = "バージョン情報(&I)";
            バージョン情報ToolStripMenuItem.Click += バージョン情報ToolStripMenuItem_Click;
            // 
            // toolPanel
            // 
            toolPanel.BackColor = System.Drawing.Color.LemonChiffon;
            toolPanel.Controls.Add(picCheckBox);
            toolPanel.Controls.Add(label5);
            toolPanel.Controls.Add(pictureImgBox);
            toolPanel.Controls.Add(outLineButton);
            toolPanel.Controls.Add(bendButton);
            toolPanel.Controls.Add(outLinePanel);
            toolPanel.Controls.Add(bendPanel);
            toolPanel.Controls.Add(groupBox);
            toolPanel.Controls.Add(drawButton);
            toolPanel.Controls.Add(moveLabel);
            toolPanel.Controls.Add(label6);
            toolPanel.Controls.Add(toolExitButton);
            toolPanel.Controls.Add(strColorButton);
            toolPanel.Controls.Add(faceColorButton);
            toolPanel.Controls.Add(pin1ColorButton);
            toolPanel.Controls.Add(pinColorButton);
            toolPanel.Controls.Add(fontButton);
            toolPanel.Controls.Add(strColorPanel);
            toolPanel.Controls.Add(label3);
            toolPanel.Controls.Add(pin1ColorPanel);
            toolPanel.Controls.Add(pinColorPanel);
            toolPanel.Controls.Add(faceColorPanel);
            toolPanel.Controls.Add(edgeNumericUpDown);
            toolPanel.Location = new System.Drawing.Point(982, 27);
            toolPanel.Name = "toolPanel";
            toolPanel.Size = new System.Drawing.Size(190, 626);
            toolPanel.TabIndex = 1;
            // 
            // picCheckBox
            // 
            picCheckBox.AutoSize = true;
            picCheckBox.BackColor = System.Drawing.Color.Honeydew;
            picCheckBox.Cursor = System.Windows.Forms.Cursors.Hand;
            picCheckBox.Enabled = false;
            picCheckBox.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            picCheckBox.ForeColor = System.Drawing.Color.Black;
            picCheckBox.Location = new System.Drawing.Point(12, 450);
            picCheckBox.Name = "picCheckBox";
            picCheckBox.Size = new System.Drawing.Size(72, 16);
            picCheckBox.TabIndex = 66;
            picCheckBox.TabStop = false;
            picCheckBox.Text = "画像描画";
            picCheckBox.UseVisualStyleBackColor = false;
            picCheckBox.Click += PicCheckBox_Click;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = System.Drawing.Color.Honeydew;
            label5.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            label5.ForeColor = System.Drawing.Color.Green;
            label5.Location = new System.Drawing.Point(29, 473);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(72, 12);
            label5.TabIndex = 64;
            label5.Text = "画像イメージ";
            // 
            // pictureImgBox
            // 
            pictureImgBox.BackColor = System.Drawing.Color.White;
            pictureImgBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pictureImgBox.Location = new System.Drawing.Point(31, 488);
            pictureImgBox.Name = "pictureImgBox";
            pictureImgBox.Size = new System.Drawing.Size(128, 128);
            pictureImgBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            pictureImgBox.TabIndex = 63;
            pictureImgBox.TabStop = false;
            // 
            // outLineButton
            // 
            outLineButton.AutoSize = true;
            outLineButton.Cursor = System.Windows.Forms.Cursors.Hand;
            outLineButton.Location = new System.Drawing.Point(8, 86);
            outLineButton.Name = "outLineButton";
            outLineButton.Size = new System.Drawing.Size(53, 22);
            outLineButton.TabIndex = 62;
            outLineButton.Text = "外形色";
            outLineButton.UseVisualStyleBackColor = true;
            outLineButton.Click += OutLineButton_Click;
            // 
            // bendButton
            // 
            bendButton.AutoSize = true;
            bendButton.Cursor = System.Windows.Forms.Cursors.Hand;
            bendButton.Location = new System.Drawing.Point(71, 86);
            bendButton.Name = "bendButton";
            bendButton.Size = new System.Drawing.Size(59, 22);
            bendButton.TabIndex = 61;
            bendButton.Text = "折り線色";
            bendButton.UseVisualStyleBackColor = true;
            bendButton.Click += BendButton_Click;
            // 
            // outLinePanel
            // 
            outLinePanel.BackColor = System.Drawing.Color.Gray;
            outLinePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            outLinePanel.Location = new System.Drawing.Point(21, 114);
            outLinePanel.Name = "outLinePanel";
            outLinePanel.Size = new System.Drawing.Size(24, 24);
            outLinePanel.TabIndex = 60;
            // 
            // bendPanel
            // 
            bendPanel.BackColor = System.Drawing.Color.Gray;
            bendPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            bendPanel.Location = new System.Drawing.Point(84, 114);
            bendPanel.Name = "bendPanel";
            bendPanel.Size = new System.Drawing.Size(24, 24);
            bendPanel.TabIndex = 59;
            // 
            // groupBox
            // 
            groupBox.BackColor = System.Drawing.Color.Honeydew;
            groupBox.Controls.Add(label1);
            groupBox.Controls.Add(pictureLoadButton);
            groupBox.Controls.Add(faceAButton);
            groupBox.Controls.Add(faceAPanel);
            groupBox.Controls.Add(OkButton);
            groupBox.Controls.Add(comCheckBox);
            groupBox.Controls.Add(comTextBox);
            groupBox.Controls.Add(faceListBox);
            groupBox.Location = new System.Drawing.Point(3, 236);
            groupBox.Name = "groupBox";
            groupBox.Size = new System.Drawing.Size(181, 386);
            groupBox.TabIndex = 58;
            groupBox.TabStop = false;
            groupBox.Text = "サイコロトーク用サイコロ";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(6, 88);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(65, 12);
            label1.TabIndex = 60;
            label1.Text = "文字入力欄";
            // 
            // pictureLoadButton
            // 
            pictureLoadButton.BackColor = System.Drawing.Color.MistyRose;
            pictureLoadButton.Cursor = System.Windows.Forms.Cursors.Hand;
            pictureLoadButton.Enabled = false;
            pictureLoadButton.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            pictureLoadButton.Location = new System.Drawing.Point(104, 214);
            pictureLoadButton.Name = "pictureLoadButton";
            pictureLoadButton.Size = new System.Drawing.Size(74, 27);
            pictureLoadButton.TabIndex = 65;
            pictureLoadButton.TabStop = false;
            pictureLoadButton.Text = "画像読込";
            pictureLoadButton.UseVisualStyleBackColor = false;
            pictureLoadButton.Click += PictureLoadButton_Click;
            // 
            // faceAButton
            // 
            faceAButton.AutoSize = true;
            faceAButton.BackColor = System.Drawing.Color.Beige;
            faceAButton.Cursor = System.Windows.Forms.Cursors.Hand;
            faceAButton.Enabled = false;
            faceAButton.Location = new System.Drawing.Point(81, 78);
            faceAButton.Name = "faceAButton";
            faceAButton.Size = new System.Drawing.Size(51, 22);
            faceAButton.TabIndex = 59;
            faceAButton.Text = "各面色";
            faceAButton.UseVisualStyleBackColor = false;
            faceAButton.Click += FaceAButton_Click;
            // 
            // faceAPanel
            // 
            faceAPanel.BackColor = System.Drawing.Color.White;
            faceAPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            faceAPanel.Enabled = false;
            faceAPanel.Location = new System.Drawing.Point(139, 76);
            faceAPanel.Name = "faceAPanel";
            faceAPanel.Size = new System.Drawing.Size(24, 24);
            faceAPanel.TabIndex = 58;
            // 
            // OkButton
            // 
            OkButton.AutoSize = true;
            OkButton.BackColor = System.Drawing.Color.PaleGreen;
            OkButton.Cursor = System.Windows.Forms.Cursors.Hand;
            OkButton.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            OkButton.Location = new System.Drawing.Point(28, 44);
            OkButton.Name = "OkButton";
            OkButton.Size = new System.Drawing.Size(50, 26);
            OkButton.TabIndex = 57;
            OkButton.Text = "決　定";
            OkButton.UseVisualStyleBackColor = false;
            OkButton.Click += OkButton_Click;
            // 
            // comCheckBox
            // 
            comCheckBox.AutoCheck = false;
            comCheckBox.Cursor = System.Windows.Forms.Cursors.Hand;
            comCheckBox.Location = new System.Drawing.Point(9, 19);
            comCheckBox.Name = "comCheckBox";
            comCheckBox.Size = new System.Drawing.Size(57, 19);
            comCheckBox.TabIndex = 55;
            comCheckBox.Text = "作成";
            comCheckBox.UseVisualStyleBackColor = true;
            comCheckBox.Click += ComCheckBox_Click;
            // 
            // comTextBox
            // 
            comTextBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            comTextBox.Location = new System.Drawing.Point(5, 106);
            comTextBox.Multiline = true;
            comTextBox.Name = "comTextBox";
            comTextBox.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            comTextBox.Size = new System.Drawing.Size(171, 96);
            comTextBox.TabIndex = 54;
            // 
            // faceListBox
            // 
            faceListBox.Cursor = System.Windows.Forms.Cursors.Hand;
            faceListBox.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            faceListBox.FormattingEnabled = true;
            faceListBox.ItemHeight = 16;
            faceListBox.Items.AddRange(new object[] { "①面", "②面", "③面", "④面", "⑤面", "⑥面" });
            faceListBox.Location = new System.Drawing.Point(102, 18);
            faceListBox.Name = "faceListBox";
            faceListBox.Size = new System.Drawing.Size(61, 52);
            faceListBox.TabIndex = 4;
            faceListBox.SelectedIndexChanged += FaceListBox_SelectedIndexChanged;
            // 
            // drawButton
            // 
            drawButton.BackColor = System.Drawing.Color.PaleGoldenrod;
            drawButton.Cursor = System.Windows.Forms.Cursors.Hand;
            drawButton.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            drawButton.Location = new System.Drawing.Point(84, 46);
            drawButton.Name = "drawButton";
            drawButton.Size = new System.Drawing.Size(82, 27);
            drawButton.TabIndex = 52;
            drawButton.Text = "展開図作図";
            drawButton.UseVisualStyleBackColor = false;
            drawButton.Click += DrawButton_Click;
            // 
            // moveLabel
            // 
            moveLabel.Image = Properties.Resources.moveMark;
            moveLabel.Location = new System.Drawing.Point(0, 0);
            moveLabel.Name = "moveLabel";
            moveLabel.Size = new System.Drawing.Size(32, 32);
            moveLabel.TabIndex = 50;
            moveLabel.MouseDown += MoveLabel_MouseDown;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Font = new System.Drawing.Font("MS UI Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            label6.Location = new System.Drawing.Point(51, 9);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(88, 16);
            label6.TabIndex = 49;
            label6.Text = "設定 ツール";
            // 
            // toolExitButton
            // 
            toolExitButton.BackColor = System.Drawing.Color.Transparent;
            toolExitButton.Cursor = System.Windows.Forms.Cursors.Hand;
            toolExitButton.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            toolExitButton.Image = (System.Drawing.Image)resources.GetObject("toolExitButton.Image");
            toolExitButton.Location = new System.Drawing.Point(160, 7);
            toolExitButton.Name = "toolExitButton";
            toolExitButton.Size = new System.Drawing.Size(24, 24);
            toolExitButton.TabIndex = 48;
            toolExitButton.UseVisualStyleBackColor = false;
            toolExitButton.Click += toolExitButton_Click;
            // 
            // strColorButton
            // 
            strColorButton.AutoSize = true;
            strColorButton.Cursor = System.Windows.Forms.Cursors.Hand;
            strColorButton.Enabled = false;
            strColorButton.Location = new System.Drawing.Point(127, 153);
            strColorButton.Name = "strColorButton";
            strColorButton.Size = new System.Drawing.Size(53, 22);
            strColorButton.TabIndex = 15;
            strColorButton.Text = "文字色";
            strColorButton.UseVisualStyleBackColor = true;
            strColorButton.Click += StrColorButton_Click;
            // 
            // faceColorButton
            // 
            faceColorButton.AutoSize = true;
            faceColorButton.Cursor = System.Windows.Forms.Cursors.Hand;
            faceColorButton.Location = new System.Drawing.Point(136, 86);
            faceColorButton.Name = "faceColorButton";
            faceColorButton.Size = new System.Drawing.Size(39, 22);
            faceColorButton.TabIndex = 14;
            faceColorButton.Text = "面色";
            faceColorButton.UseVisualStyleBackColor = true;
            faceColorButton.Click += FaceColorButton_Click;
            // 
            // pin1ColorButton
            // 
            pin1ColorButton.AutoSize = true;
            pin1ColorButton.Cursor = System.Windows.Forms.Cursors.Hand;
            pin1ColorButton.ForeColor = System.Drawing.Color.Red;
            pin1ColorButton.Location = new System.Drawing.Point(66, 153);
            pin1ColorButton.Name = "pin1ColorButton";
            pin1ColorButton.Size = new System.Drawing.Size(55, 22);
            pin1ColorButton.TabIndex = 13;
            pin1ColorButton.Text = "1の●色";
            pin1ColorButton.UseVisualStyleBackColor = true;
            pin1ColorButton.Click += Pin1ColorButton_Click;
            // 
            // pinColorButton
            // 
            pinColorButton.AutoSize = true;
            pinColorButton.Cursor = System.Windows.Forms.Cursors.Hand;
            pinColorButton.Location = new System.Drawing.Point(14, 153);
            pinColorButton.Name = "pinColorButton";
            pinColorButton.Size = new System.Drawing.Size(39, 22);
            pinColorButton.TabIndex = 12;
            pinColorButton.Text = "●色";
            pinColorButton.UseVisualStyleBackColor = true;
            pinColorButton.Click += PinColorButton_Click;
            // 
            // fontButton
            // 
            fontButton.AutoSize = true;
            fontButton.BackColor = System.Drawing.Color.LightBlue;
            fontButton.Cursor = System.Windows.Forms.Cursors.Hand;
            fontButton.Enabled = false;
            fontButton.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 128);
            fontButton.Location = new System.Drawing.Point(118, 208);
            fontButton.Name = "fontButton";
            fontButton.Size = new System.Drawing.Size(62, 22);
            fontButton.TabIndex = 11;
            fontButton.Text = "フォント";
            fontButton.UseVisualStyleBackColor = false;
            fontButton.Click += FontButton_Click;
            // 
            // strColorPanel
            // 
            strColorPanel.BackColor = System.Drawing.Color.Black;
            strColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            strColorPanel.Enabled = false;
            strColorPanel.Location = new System.Drawing.Point(142, 178);
            strColorPanel.Name = "strColorPanel";
            strColorPanel.Size = new System.Drawing.Size(24, 24);
            strColorPanel.TabIndex = 8;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            label3.Location = new System.Drawing.Point(3, 36);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(59, 12);
            label3.TabIndex = 7;
            label3.Text = "辺の長さ㎜";
            // 
            // pin1ColorPanel
            // 
            pin1ColorPanel.BackColor = System.Drawing.Color.Red;
            pin1ColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pin1ColorPanel.Location = new System.Drawing.Point(84, 178);
            pin1ColorPanel.Name = "pin1ColorPanel";
            pin1ColorPanel.Size = new System.Drawing.Size(24, 24);
            pin1ColorPanel.TabIndex = 3;
            // 
            // pinColorPanel
            // 
            pinColorPanel.BackColor = System.Drawing.Color.Black;
            pinColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            pinColorPanel.Location = new System.Drawing.Point(21, 178);
            pinColorPanel.Name = "pinColorPanel";
            pinColorPanel.Size = new System.Drawing.Size(24, 24);
            pinColorPanel.TabIndex = 2;
            // 
            // faceColorPanel
            // 
            faceColorPanel.BackColor = System.Drawing.Color.White;
            faceColorPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            faceColorPanel.Location = new System.Drawing.Point(142, 114);
            faceColorPanel.Name = "faceColorPanel";
            faceColorPanel.Size = new System.Drawing.Size(24, 24);
            faceColorPanel.TabIndex = 1;
            // 
            // edgeNumericUpDown
            // 
            edgeNumericUpDown.Cursor = System.Windows.Forms.Cursors.Hand;
            edgeNumericUpDown.Increment = new decimal(new int[] { 5, 0, 0, 0 });
            edgeNumericUpDown.Location = new System.Drawing.Point(14, 51);
            edgeNumericUpDown.Maximum = new decimal(new int[] { 65, 0, 0, 0 });
            edgeNumericUpDown.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            edgeNumericUpDown.Name = "edgeNumericUpDown";
            edgeNumericUpDown.Size = new System.Drawing.Size(39, 19);
            edgeNumericUpDown.TabIndex = 0;
            edgeNumericUpDown.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            edgeNumericUpDown.Value = new decimal(new int[] { 20, 0, 0, 0 });
            edgeNumericUpDown.ValueChanged += EdgeNumericUpDown_ValueChanged;
            edgeNumericUpDown.Click += EdgeNumericUpDown_Click;
            // 
            // colorDialog
            // 
            colorDialog.FullOpen = true;
            // 
            // fontDialog
            // 
            fontDialog.Font = new System.Drawing.Font("MS UI Gothic", 45F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 128);
            // 
            // saveFileDialog
            // 
            saveFileDialog.FileName = "*.skr";
            saveFileDialog.Filter = "データーファイル|*.skr";
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.Title = "サイコロデーターファイル保存";
            // 
            // picSaveFileDialog
            // 
            picSaveFileDialog.FileName = "*.bmp";
            picSaveFileDialog.Filter = "ビットマップファイル|*.bmp";
            picSaveFileDialog.Title = "サイコロ画像ファイル保存";
            // 
            // openFileDialog
            // 
            openFileDialog.FileName = "*.skr";
            openFileDialog.Filter = "データーファイル|*.skr";
            openFileDialog.Title = "サイコロデーターファイル開く";
            // 
            // printDocument
            // 
            printDocument.PrintPage += PrintDocument_PrintPage;
            // 
            // strPictureBox
            // 
            strPictureBox.BackColor = System.Drawing.Color.White;
            strPictureBox.Location = new System.Drawing.Point(12, 604);
            strPictureBox.Name = "strPictureBox";
            strPictureBox.Size = new System.Drawing.Size(128, 128);
            strPictureBox.TabIndex = 51;
            strPictureBox.TabStop = false;
            strPictureBox.Visible = false;
            // 
            // drawShowBox
            // 
            drawShowBox.Location = new System.Drawing.Point(0, 27);
            drawShowBox.Name = "drawShowBox";
            drawShowBox.Size = new System.Drawing.Size(1184, 861);
            drawShowBox.TabIndex = 2;
            drawShowBox.TabStop = false;
            // 
            // picOpenFileDialog
            // 
            picOpenFileDialog.FileName = "*.bmp";
            picOpenFileDialog.Filter = "画像ファイル　BMP|*.bmp|JPEG|*.jpg|PNG|*.png|GIF|*.gif";
            // 
            // 設定ツール表示ToolStripMenuItem
            // 
            設定ツール表示ToolStripMenuItem.Checked = true;
            設定ツール表示ToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            設定ツール表示ToolStripMenuItem.Name = "設定ツール表示ToolStripMenuItem";
            設定ツール表示ToolStripMenuItem.Size = new System.Drawing.Size(180, 22);
            設定ツール表示ToolStripMenuItem.Text = "設定ツール表示";
            設定ツール表示ToolStripMenuItem.Click += 設定ツール表示ToolStripMenuItem_Click;
            // 
            // Form1
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            AutoScroll = true;
            ClientSize = new System.Drawing.Size(1184, 761);
            Controls.Add(strPictureBox);
            Controls.Add(toolPanel);
            Controls.Add(menuStrip);
            Controls.Add(drawShowBox);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            MainMenuStrip = menuStrip;
            Name = "Form1";
            Text = "各種サイコロ展開図作成";
            FormClosing += Form1_FormClosing;
            Load += Form1_Load;
            menuStrip.ResumeLayout(false);
            menuStrip.PerformLayout();
            toolPanel.ResumeLayout(false);
            toolPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)pictureImgBox).EndInit();
            groupBox.ResumeLayout(false);
            groupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)edgeNumericUpDown).EndInit();
            ((System.ComponentModel.ISupportInitialize)strPictureBox).EndInit();
            ((System.ComponentModel.ISupportInitialize)drawShowBox).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip;
        private System.Windows.Forms.ToolStripMenuItem ファイルToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 表示ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ヘルプToolStripMenuItem;

        private System.Windows.Forms.Panel toolPanel;
        private System.Windows.Forms.ListBox faceListBox;
        private System.Windows.Forms.Panel pin1ColorPanel;
        private System.Windows.Forms.Panel pinColorPanel;
        private System.Windows.Forms.Panel faceColorPanel;
        private System.Windows.Forms.NumericUpDown edgeNumericUpDown;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button fontButton;
        private System.Windows.Forms.Panel strColorPanel;
        private System.Windows.Forms.CheckBox comCheckBox;
        private System.Windows.Forms.Button faceColorButton;
        private System.Windows.Forms.Button pin1ColorButton;
        private System.Windows.Forms.Button pinColorButton;
        private System.Windows.Forms.Button strColorButton;
        private System.Windows.Forms.ColorDialog colorDialog;
        private System.Windows.Forms.ToolStripMenuItem 新規ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem データー開くToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem データー保存ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 印刷プレビューToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 印刷ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 終了ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem グリッド表示ToolStripMenuItem;
        private System.Windows.Forms.FontDialog fontDialog;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.SaveFileDialog picSaveFileDialog;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem 取扱説明書ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem バージョン情報ToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button toolExitButton;
        private System.Windows.Forms.PictureBox drawShowBox;
        private System.Drawing.Printing.PrintDocument printDocument;
        private System.Windows.Forms.PrintDialog printDialog;
        private System.Windows.Forms.PageSetupDialog pageSetupDialog;
        private System.Windows.Forms.ToolStripMenuItem 形状設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 角ありサイコロToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 角無しサイコロToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 表記設定ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 丸toolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 数字ToolStripMenuItem;

        private System.Windows.Forms.ToolStripMenuItem 丸雌ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 丸雄ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 数字雌ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 数字雄ToolStripMenuItem;
        private System.Windows.Forms.PictureBox strPictureBox;
        private System.Windows.Forms.Button drawButton;
        private System.Windows.Forms.TextBox comTextBox;
        private System.Windows.Forms.FontDialog comFontDialog;
        private System.Windows.Forms.Button OkButton;
        private System.Windows.Forms.GroupBox groupBox;
        private System.Windows.Forms.Button outLineButton;
        private System.Windows.Forms.Button bendButton;
        private System.Windows.Forms.Panel outLinePanel;
        private System.Windows.Forms.Panel bendPanel;
        private System.Windows.Forms.Button faceAButton;
        private System.Windows.Forms.Panel faceAPanel;
        private System.Windows.Forms.ToolStripMenuItem 文字ToolStripMenuItem;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem 画像保存ToolStripMenuItem;
        private System.Windows.Forms.CheckBox picCheckBox;
        private System.Windows.Forms.Button pictureLoadButton;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.PictureBox pictureImgBox;
        private System.Windows.Forms.OpenFileDialog picOpenFileDialog;
        private System.Windows.Forms.Label moveLabel;
        private System.Windows.Forms.ToolStripMenuItem 設定ツール表示ToolStripMenuItem;
    }
}
