namespace KonConf
{
    partial class KonConf
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KonConf));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkWaitVSync = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label22 = new System.Windows.Forms.Label();
            this.cbVirtualFullScreenMode = new System.Windows.Forms.CheckBox();
            this.rbFullscreen = new System.Windows.Forms.RadioButton();
            this.btnWindowSizeDefault = new System.Windows.Forms.Button();
            this.tbWindowHeight = new System.Windows.Forms.TextBox();
            this.rbWindowMode = new System.Windows.Forms.RadioButton();
            this.label15 = new System.Windows.Forms.Label();
            this.cbFullScreenSize = new System.Windows.Forms.ComboBox();
            this.tbWindowWidth = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tbFullScreenWidth = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cbFullScreenDisplayNo = new System.Windows.Forms.ComboBox();
            this.tbFullScreenHeight = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnDetectControllerId = new System.Windows.Forms.Button();
            this.label23 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.cbKeyboardPause = new System.Windows.Forms.ComboBox();
            this.cbControllerId = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.cbKeyboardB = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.cbKeyboardA = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.btnDetectPause = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.cbControllerPause = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnDetectB = new System.Windows.Forms.Button();
            this.btnDetectA = new System.Windows.Forms.Button();
            this.cbControllerB = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.cbControllerA = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tbSEVolume = new System.Windows.Forms.TextBox();
            this.slSEVolume = new System.Windows.Forms.TrackBar();
            this.label24 = new System.Windows.Forms.Label();
            this.tbBGMVolume = new System.Windows.Forms.TextBox();
            this.slBGMVolume = new System.Windows.Forms.TrackBar();
            this.label10 = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioGLHard = new System.Windows.Forms.RadioButton();
            this.radioGLNormal = new System.Windows.Forms.RadioButton();
            this.radioGLNovice = new System.Windows.Forms.RadioButton();
            this.radioGLEasy = new System.Windows.Forms.RadioButton();
            this.label27 = new System.Windows.Forms.Label();
            this.cbBilinearFilter = new System.Windows.Forms.CheckBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.cbXVIMode = new System.Windows.Forms.CheckBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnStart = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.btnDefault = new System.Windows.Forms.Button();
            this.btnManual = new System.Windows.Forms.Button();
            this.buttonShowFolder = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slSEVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBGMVolume)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkWaitVSync);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Location = new System.Drawing.Point(12, 202);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(339, 333);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "画面モード";
            // 
            // checkWaitVSync
            // 
            this.checkWaitVSync.AutoSize = true;
            this.checkWaitVSync.Location = new System.Drawing.Point(11, 302);
            this.checkWaitVSync.Name = "checkWaitVSync";
            this.checkWaitVSync.Size = new System.Drawing.Size(204, 19);
            this.checkWaitVSync.TabIndex = 6;
            this.checkWaitVSync.Text = "Flip時にVSyncを待つ（通常はON）";
            this.checkWaitVSync.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.label22);
            this.panel1.Controls.Add(this.cbVirtualFullScreenMode);
            this.panel1.Controls.Add(this.rbFullscreen);
            this.panel1.Controls.Add(this.btnWindowSizeDefault);
            this.panel1.Controls.Add(this.tbWindowHeight);
            this.panel1.Controls.Add(this.rbWindowMode);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.cbFullScreenSize);
            this.panel1.Controls.Add(this.tbWindowWidth);
            this.panel1.Controls.Add(this.label11);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label12);
            this.panel1.Controls.Add(this.label14);
            this.panel1.Controls.Add(this.tbFullScreenWidth);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cbFullScreenDisplayNo);
            this.panel1.Controls.Add(this.tbFullScreenHeight);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Location = new System.Drawing.Point(7, 22);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(320, 263);
            this.panel1.TabIndex = 5;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(46, 160);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(229, 15);
            this.label22.TabIndex = 7;
            this.label22.Text = "※フルスクリーン表示に失敗するときにONにする";
            // 
            // cbVirtualFullScreenMode
            // 
            this.cbVirtualFullScreenMode.AutoSize = true;
            this.cbVirtualFullScreenMode.Location = new System.Drawing.Point(24, 141);
            this.cbVirtualFullScreenMode.Name = "cbVirtualFullScreenMode";
            this.cbVirtualFullScreenMode.Size = new System.Drawing.Size(215, 19);
            this.cbVirtualFullScreenMode.TabIndex = 6;
            this.cbVirtualFullScreenMode.Text = "疑似フルスクリーンモード（通常はOFF）";
            this.cbVirtualFullScreenMode.UseVisualStyleBackColor = true;
            // 
            // rbFullscreen
            // 
            this.rbFullscreen.AutoSize = true;
            this.rbFullscreen.Location = new System.Drawing.Point(3, 3);
            this.rbFullscreen.Name = "rbFullscreen";
            this.rbFullscreen.Size = new System.Drawing.Size(139, 19);
            this.rbFullscreen.TabIndex = 0;
            this.rbFullscreen.TabStop = true;
            this.rbFullscreen.Text = "フルスクリーンで起動する";
            this.rbFullscreen.UseVisualStyleBackColor = true;
            // 
            // btnWindowSizeDefault
            // 
            this.btnWindowSizeDefault.Location = new System.Drawing.Point(86, 205);
            this.btnWindowSizeDefault.Name = "btnWindowSizeDefault";
            this.btnWindowSizeDefault.Size = new System.Drawing.Size(221, 23);
            this.btnWindowSizeDefault.TabIndex = 9;
            this.btnWindowSizeDefault.Text = "デフォルト（768x512）";
            this.btnWindowSizeDefault.UseVisualStyleBackColor = true;
            this.btnWindowSizeDefault.Click += new System.EventHandler(this.btnWindowSizeDefault_Click);
            // 
            // tbWindowHeight
            // 
            this.tbWindowHeight.Location = new System.Drawing.Point(207, 233);
            this.tbWindowHeight.MaxLength = 5;
            this.tbWindowHeight.Name = "tbWindowHeight";
            this.tbWindowHeight.Size = new System.Drawing.Size(73, 23);
            this.tbWindowHeight.TabIndex = 11;
            this.tbWindowHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rbWindowMode
            // 
            this.rbWindowMode.AutoSize = true;
            this.rbWindowMode.Location = new System.Drawing.Point(3, 184);
            this.rbWindowMode.Name = "rbWindowMode";
            this.rbWindowMode.Size = new System.Drawing.Size(147, 19);
            this.rbWindowMode.TabIndex = 8;
            this.rbWindowMode.TabStop = true;
            this.rbWindowMode.Text = "ウインドウモードで起動する";
            this.rbWindowMode.UseVisualStyleBackColor = true;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(174, 237);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(27, 15);
            this.label15.TabIndex = 14;
            this.label15.Text = "高さ";
            // 
            // cbFullScreenSize
            // 
            this.cbFullScreenSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFullScreenSize.FormattingEnabled = true;
            this.cbFullScreenSize.Location = new System.Drawing.Point(86, 25);
            this.cbFullScreenSize.Name = "cbFullScreenSize";
            this.cbFullScreenSize.Size = new System.Drawing.Size(221, 23);
            this.cbFullScreenSize.TabIndex = 1;
            this.cbFullScreenSize.SelectedIndexChanged += new System.EventHandler(this.cbFullScreenSize_SelectedIndexChanged);
            // 
            // tbWindowWidth
            // 
            this.tbWindowWidth.Location = new System.Drawing.Point(86, 233);
            this.tbWindowWidth.MaxLength = 5;
            this.tbWindowWidth.Name = "tbWindowWidth";
            this.tbWindowWidth.Size = new System.Drawing.Size(73, 23);
            this.tbWindowWidth.TabIndex = 10;
            this.tbWindowWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(21, 28);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(59, 15);
            this.label11.TabIndex = 3;
            this.label11.Text = "画面サイズ";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(61, 237);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(19, 15);
            this.label16.TabIndex = 12;
            this.label16.Text = "幅";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(61, 58);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(19, 15);
            this.label12.TabIndex = 5;
            this.label12.Text = "幅";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(21, 209);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(59, 15);
            this.label14.TabIndex = 11;
            this.label14.Text = "画面サイズ";
            // 
            // tbFullScreenWidth
            // 
            this.tbFullScreenWidth.Location = new System.Drawing.Point(86, 54);
            this.tbFullScreenWidth.MaxLength = 5;
            this.tbFullScreenWidth.Name = "tbFullScreenWidth";
            this.tbFullScreenWidth.Size = new System.Drawing.Size(73, 23);
            this.tbFullScreenWidth.TabIndex = 2;
            this.tbFullScreenWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(21, 90);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(286, 15);
            this.label1.TabIndex = 4;
            this.label1.Text = "フルスクリーン時に使う画面（通常はプライマリディスプレイ）";
            // 
            // cbFullScreenDisplayNo
            // 
            this.cbFullScreenDisplayNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFullScreenDisplayNo.FormattingEnabled = true;
            this.cbFullScreenDisplayNo.Location = new System.Drawing.Point(86, 112);
            this.cbFullScreenDisplayNo.Name = "cbFullScreenDisplayNo";
            this.cbFullScreenDisplayNo.Size = new System.Drawing.Size(221, 23);
            this.cbFullScreenDisplayNo.TabIndex = 5;
            // 
            // tbFullScreenHeight
            // 
            this.tbFullScreenHeight.Location = new System.Drawing.Point(207, 54);
            this.tbFullScreenHeight.MaxLength = 5;
            this.tbFullScreenHeight.Name = "tbFullScreenHeight";
            this.tbFullScreenHeight.Size = new System.Drawing.Size(73, 23);
            this.tbFullScreenHeight.TabIndex = 3;
            this.tbFullScreenHeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(174, 58);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(27, 15);
            this.label13.TabIndex = 7;
            this.label13.Text = "高さ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnDetectControllerId);
            this.groupBox2.Controls.Add(this.label23);
            this.groupBox2.Controls.Add(this.label21);
            this.groupBox2.Controls.Add(this.cbKeyboardPause);
            this.groupBox2.Controls.Add(this.cbControllerId);
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.cbKeyboardB);
            this.groupBox2.Controls.Add(this.label18);
            this.groupBox2.Controls.Add(this.cbKeyboardA);
            this.groupBox2.Controls.Add(this.label19);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.btnDetectPause);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.cbControllerPause);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.btnDetectB);
            this.groupBox2.Controls.Add(this.btnDetectA);
            this.groupBox2.Controls.Add(this.cbControllerB);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.cbControllerA);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(724, 183);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "コントローラ設定";
            // 
            // btnDetectControllerId
            // 
            this.btnDetectControllerId.Location = new System.Drawing.Point(176, 41);
            this.btnDetectControllerId.Name = "btnDetectControllerId";
            this.btnDetectControllerId.Size = new System.Drawing.Size(59, 23);
            this.btnDetectControllerId.TabIndex = 1;
            this.btnDetectControllerId.Text = "検出";
            this.btnDetectControllerId.UseVisualStyleBackColor = true;
            this.btnDetectControllerId.Click += new System.EventHandler(this.btnDetectControllerId_Click);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(11, 20);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(325, 15);
            this.label23.TabIndex = 0;
            this.label23.Text = "コントローラID（接続中の、どのコントローラを使用するか。通常は0）";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(63, 45);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(18, 15);
            this.label21.TabIndex = 24;
            this.label21.Text = "ID";
            // 
            // cbKeyboardPause
            // 
            this.cbKeyboardPause.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKeyboardPause.FormattingEnabled = true;
            this.cbKeyboardPause.Location = new System.Drawing.Point(567, 147);
            this.cbKeyboardPause.Name = "cbKeyboardPause";
            this.cbKeyboardPause.Size = new System.Drawing.Size(83, 23);
            this.cbKeyboardPause.TabIndex = 10;
            // 
            // cbControllerId
            // 
            this.cbControllerId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbControllerId.FormattingEnabled = true;
            this.cbControllerId.Location = new System.Drawing.Point(87, 41);
            this.cbControllerId.Name = "cbControllerId";
            this.cbControllerId.Size = new System.Drawing.Size(83, 23);
            this.cbControllerId.TabIndex = 0;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(511, 151);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(50, 15);
            this.label17.TabIndex = 20;
            this.label17.Text = "キーボード";
            // 
            // cbKeyboardB
            // 
            this.cbKeyboardB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKeyboardB.FormattingEnabled = true;
            this.cbKeyboardB.Location = new System.Drawing.Point(326, 147);
            this.cbKeyboardB.Name = "cbKeyboardB";
            this.cbKeyboardB.Size = new System.Drawing.Size(83, 23);
            this.cbKeyboardB.TabIndex = 7;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(504, 119);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(57, 15);
            this.label18.TabIndex = 19;
            this.label18.Text = "コントローラ";
            // 
            // cbKeyboardA
            // 
            this.cbKeyboardA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbKeyboardA.FormattingEnabled = true;
            this.cbKeyboardA.Location = new System.Drawing.Point(87, 147);
            this.cbKeyboardA.Name = "cbKeyboardA";
            this.cbKeyboardA.Size = new System.Drawing.Size(83, 23);
            this.cbKeyboardA.TabIndex = 4;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(489, 96);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(204, 15);
            this.label19.TabIndex = 18;
            this.label19.Text = "ゲーム中一時停止やイベントスキップに使う";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(270, 151);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(50, 15);
            this.label9.TabIndex = 11;
            this.label9.Text = "キーボード";
            // 
            // btnDetectPause
            // 
            this.btnDetectPause.Location = new System.Drawing.Point(656, 115);
            this.btnDetectPause.Name = "btnDetectPause";
            this.btnDetectPause.Size = new System.Drawing.Size(59, 23);
            this.btnDetectPause.TabIndex = 9;
            this.btnDetectPause.Text = "検出";
            this.btnDetectPause.UseVisualStyleBackColor = true;
            this.btnDetectPause.Click += new System.EventHandler(this.btnDetectPause_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(31, 151);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(50, 15);
            this.label8.TabIndex = 10;
            this.label8.Text = "キーボード";
            // 
            // cbControllerPause
            // 
            this.cbControllerPause.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbControllerPause.FormattingEnabled = true;
            this.cbControllerPause.Location = new System.Drawing.Point(567, 115);
            this.cbControllerPause.Name = "cbControllerPause";
            this.cbControllerPause.Size = new System.Drawing.Size(83, 23);
            this.cbControllerPause.TabIndex = 8;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(263, 119);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 15);
            this.label7.TabIndex = 9;
            this.label7.Text = "コントローラ";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(481, 77);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(121, 15);
            this.label20.TabIndex = 15;
            this.label20.Text = "[＋] PAUSE/SKIPボタン";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(24, 119);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(57, 15);
            this.label6.TabIndex = 8;
            this.label6.Text = "コントローラ";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(248, 96);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(219, 15);
            this.label5.TabIndex = 7;
            this.label5.Text = "右側のボタン。ジャンプやCANCEL指示に使う";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(11, 96);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(180, 15);
            this.label4.TabIndex = 6;
            this.label4.Text = "左側のボタン。攻撃やOK指示に使う";
            // 
            // btnDetectB
            // 
            this.btnDetectB.Location = new System.Drawing.Point(415, 115);
            this.btnDetectB.Name = "btnDetectB";
            this.btnDetectB.Size = new System.Drawing.Size(59, 23);
            this.btnDetectB.TabIndex = 6;
            this.btnDetectB.Text = "検出";
            this.btnDetectB.UseVisualStyleBackColor = true;
            this.btnDetectB.Click += new System.EventHandler(this.btnDetectB_Click);
            // 
            // btnDetectA
            // 
            this.btnDetectA.Location = new System.Drawing.Point(176, 115);
            this.btnDetectA.Name = "btnDetectA";
            this.btnDetectA.Size = new System.Drawing.Size(59, 23);
            this.btnDetectA.TabIndex = 3;
            this.btnDetectA.Text = "検出";
            this.btnDetectA.UseVisualStyleBackColor = true;
            this.btnDetectA.Click += new System.EventHandler(this.btnDetectA_Click);
            // 
            // cbControllerB
            // 
            this.cbControllerB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbControllerB.FormattingEnabled = true;
            this.cbControllerB.Location = new System.Drawing.Point(326, 115);
            this.cbControllerB.Name = "cbControllerB";
            this.cbControllerB.Size = new System.Drawing.Size(83, 23);
            this.cbControllerB.TabIndex = 5;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(242, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 15);
            this.label3.TabIndex = 2;
            this.label3.Text = "[〇 ●] Bボタン";
            // 
            // cbControllerA
            // 
            this.cbControllerA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbControllerA.FormattingEnabled = true;
            this.cbControllerA.Location = new System.Drawing.Point(87, 115);
            this.cbControllerA.Name = "cbControllerA";
            this.cbControllerA.Size = new System.Drawing.Size(83, 23);
            this.cbControllerA.TabIndex = 2;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 77);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(81, 15);
            this.label2.TabIndex = 0;
            this.label2.Text = "[● 〇] Aボタン";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tbSEVolume);
            this.groupBox3.Controls.Add(this.slSEVolume);
            this.groupBox3.Controls.Add(this.label24);
            this.groupBox3.Controls.Add(this.tbBGMVolume);
            this.groupBox3.Controls.Add(this.slBGMVolume);
            this.groupBox3.Controls.Add(this.label10);
            this.groupBox3.Location = new System.Drawing.Point(359, 202);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(377, 168);
            this.groupBox3.TabIndex = 3;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "サウンド";
            // 
            // tbSEVolume
            // 
            this.tbSEVolume.Location = new System.Drawing.Point(241, 121);
            this.tbSEVolume.MaxLength = 3;
            this.tbSEVolume.Name = "tbSEVolume";
            this.tbSEVolume.Size = new System.Drawing.Size(69, 23);
            this.tbSEVolume.TabIndex = 3;
            this.tbSEVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbSEVolume.TextChanged += new System.EventHandler(this.tbSEVolume_TextChanged);
            // 
            // slSEVolume
            // 
            this.slSEVolume.Location = new System.Drawing.Point(35, 110);
            this.slSEVolume.Maximum = 255;
            this.slSEVolume.Name = "slSEVolume";
            this.slSEVolume.Size = new System.Drawing.Size(200, 45);
            this.slSEVolume.TabIndex = 2;
            this.slSEVolume.Value = 127;
            this.slSEVolume.Scroll += new System.EventHandler(this.slSEVolume_Scroll);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(16, 92);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(146, 15);
            this.label24.TabIndex = 3;
            this.label24.Text = "効果音ボリューム（0～255）";
            // 
            // tbBGMVolume
            // 
            this.tbBGMVolume.Location = new System.Drawing.Point(241, 51);
            this.tbBGMVolume.MaxLength = 3;
            this.tbBGMVolume.Name = "tbBGMVolume";
            this.tbBGMVolume.Size = new System.Drawing.Size(69, 23);
            this.tbBGMVolume.TabIndex = 1;
            this.tbBGMVolume.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.tbBGMVolume.TextChanged += new System.EventHandler(this.tbBGMVolume_TextChanged);
            // 
            // slBGMVolume
            // 
            this.slBGMVolume.Location = new System.Drawing.Point(35, 40);
            this.slBGMVolume.Maximum = 255;
            this.slBGMVolume.Name = "slBGMVolume";
            this.slBGMVolume.Size = new System.Drawing.Size(200, 45);
            this.slBGMVolume.TabIndex = 0;
            this.slBGMVolume.Value = 127;
            this.slBGMVolume.Scroll += new System.EventHandler(this.slBGMVolume_Scroll);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(16, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(136, 15);
            this.label10.TabIndex = 0;
            this.label10.Text = "BGMボリューム（0～255）";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.panel2);
            this.groupBox4.Controls.Add(this.label27);
            this.groupBox4.Controls.Add(this.cbBilinearFilter);
            this.groupBox4.Controls.Add(this.label26);
            this.groupBox4.Controls.Add(this.label25);
            this.groupBox4.Controls.Add(this.cbXVIMode);
            this.groupBox4.Location = new System.Drawing.Point(359, 378);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(377, 157);
            this.groupBox4.TabIndex = 4;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "その他";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioGLHard);
            this.panel2.Controls.Add(this.radioGLNormal);
            this.panel2.Controls.Add(this.radioGLNovice);
            this.panel2.Controls.Add(this.radioGLEasy);
            this.panel2.Location = new System.Drawing.Point(16, 123);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(352, 22);
            this.panel2.TabIndex = 5;
            // 
            // radioGLHard
            // 
            this.radioGLHard.AutoSize = true;
            this.radioGLHard.Location = new System.Drawing.Point(230, 3);
            this.radioGLHard.Name = "radioGLHard";
            this.radioGLHard.Size = new System.Drawing.Size(57, 19);
            this.radioGLHard.TabIndex = 3;
            this.radioGLHard.TabStop = true;
            this.radioGLHard.Text = "HARD";
            this.radioGLHard.UseVisualStyleBackColor = true;
            // 
            // radioGLNormal
            // 
            this.radioGLNormal.AutoSize = true;
            this.radioGLNormal.Location = new System.Drawing.Point(149, 3);
            this.radioGLNormal.Name = "radioGLNormal";
            this.radioGLNormal.Size = new System.Drawing.Size(75, 19);
            this.radioGLNormal.TabIndex = 2;
            this.radioGLNormal.TabStop = true;
            this.radioGLNormal.Text = "NORMAL";
            this.radioGLNormal.UseVisualStyleBackColor = true;
            // 
            // radioGLNovice
            // 
            this.radioGLNovice.AutoSize = true;
            this.radioGLNovice.Location = new System.Drawing.Point(77, 3);
            this.radioGLNovice.Name = "radioGLNovice";
            this.radioGLNovice.Size = new System.Drawing.Size(66, 19);
            this.radioGLNovice.TabIndex = 1;
            this.radioGLNovice.TabStop = true;
            this.radioGLNovice.Text = "NOVICE";
            this.radioGLNovice.UseVisualStyleBackColor = true;
            // 
            // radioGLEasy
            // 
            this.radioGLEasy.AutoSize = true;
            this.radioGLEasy.Location = new System.Drawing.Point(19, 3);
            this.radioGLEasy.Name = "radioGLEasy";
            this.radioGLEasy.Size = new System.Drawing.Size(52, 19);
            this.radioGLEasy.TabIndex = 0;
            this.radioGLEasy.TabStop = true;
            this.radioGLEasy.Text = "EASY";
            this.radioGLEasy.UseVisualStyleBackColor = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(6, 105);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(96, 15);
            this.label27.TabIndex = 4;
            this.label27.Text = "デフォルトの難易度";
            // 
            // cbBilinearFilter
            // 
            this.cbBilinearFilter.AutoSize = true;
            this.cbBilinearFilter.Location = new System.Drawing.Point(35, 83);
            this.cbBilinearFilter.Name = "cbBilinearFilter";
            this.cbBilinearFilter.Size = new System.Drawing.Size(310, 19);
            this.cbBilinearFilter.TabIndex = 1;
            this.cbBilinearFilter.Text = "バイリニアフィルタを適用する（四角いドットが好きならOFF）";
            this.cbBilinearFilter.UseVisualStyleBackColor = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(6, 65);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(113, 15);
            this.label26.TabIndex = 2;
            this.label26.Text = "拡大時のフィルタリング";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(6, 21);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(192, 15);
            this.label25.TabIndex = 1;
            this.label25.Text = "X68000 16MHz以上の時の挙動にする";
            // 
            // cbXVIMode
            // 
            this.cbXVIMode.AutoSize = true;
            this.cbXVIMode.Location = new System.Drawing.Point(35, 39);
            this.cbXVIMode.Name = "cbXVIMode";
            this.cbXVIMode.Size = new System.Drawing.Size(144, 19);
            this.cbXVIMode.TabIndex = 0;
            this.cbXVIMode.Text = "XVIモード（通常はON）";
            this.cbXVIMode.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSave.Location = new System.Drawing.Point(478, 594);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(126, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "設定を保存する";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnStart
            // 
            this.btnStart.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnStart.BackColor = System.Drawing.Color.LemonChiffon;
            this.btnStart.Font = new System.Drawing.Font("Yu Gothic UI", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnStart.Location = new System.Drawing.Point(105, 538);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(631, 51);
            this.btnStart.TabIndex = 6;
            this.btnStart.Text = "ゲームを起動する";
            this.btnStart.UseVisualStyleBackColor = false;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // btnExit
            // 
            this.btnExit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExit.Location = new System.Drawing.Point(610, 594);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(126, 23);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "終了する";
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // btnDefault
            // 
            this.btnDefault.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDefault.Location = new System.Drawing.Point(346, 594);
            this.btnDefault.Name = "btnDefault";
            this.btnDefault.Size = new System.Drawing.Size(126, 23);
            this.btnDefault.TabIndex = 8;
            this.btnDefault.Text = "デフォルトに戻す";
            this.btnDefault.UseVisualStyleBackColor = true;
            this.btnDefault.Click += new System.EventHandler(this.btnDefault_Click);
            // 
            // btnManual
            // 
            this.btnManual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnManual.Font = new System.Drawing.Font("Yu Gothic UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.btnManual.Location = new System.Drawing.Point(12, 538);
            this.btnManual.Name = "btnManual";
            this.btnManual.Size = new System.Drawing.Size(87, 51);
            this.btnManual.TabIndex = 5;
            this.btnManual.Text = "説明書を\r\n表示する";
            this.btnManual.UseVisualStyleBackColor = true;
            this.btnManual.Click += new System.EventHandler(this.btnManual_Click);
            // 
            // buttonShowFolder
            // 
            this.buttonShowFolder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonShowFolder.Location = new System.Drawing.Point(12, 592);
            this.buttonShowFolder.Name = "buttonShowFolder";
            this.buttonShowFolder.Size = new System.Drawing.Size(126, 23);
            this.buttonShowFolder.TabIndex = 7;
            this.buttonShowFolder.Text = "フォルダを表示する";
            this.buttonShowFolder.UseVisualStyleBackColor = true;
            this.buttonShowFolder.Click += new System.EventHandler(this.buttonShowFolder_Click);
            // 
            // KonConf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(751, 629);
            this.Controls.Add(this.buttonShowFolder);
            this.Controls.Add(this.btnManual);
            this.Controls.Add(this.btnDefault);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "KonConf";
            this.Text = "KonConf";
            this.Load += new System.EventHandler(this.KonConf_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slSEVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slBGMVolume)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
