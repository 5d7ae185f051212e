namespace さめがめの解答
{
    partial class FormOption
    {
        /// <summary>
        /// 必要なデザイナ変数です。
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

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxBoard = new System.Windows.Forms.GroupBox();
            this.labelXSize = new System.Windows.Forms.Label();
            this.numericUpDownXSize = new System.Windows.Forms.NumericUpDown();
            this.labelYSize = new System.Windows.Forms.Label();
            this.numericUpDownYSize = new System.Windows.Forms.NumericUpDown();
            this.labelKind = new System.Windows.Forms.Label();
            this.numericUpDownKind = new System.Windows.Forms.NumericUpDown();
            this.groupBoxCapture = new System.Windows.Forms.GroupBox();
            this.checkBoxAutoAdjust = new System.Windows.Forms.CheckBox();
            this.labelWaitTime = new System.Windows.Forms.Label();
            this.numericUpDownWaitTime = new System.Windows.Forms.NumericUpDown();
            this.labelRepeatKMeans = new System.Windows.Forms.Label();
            this.numericUpDownRepeatKMeans = new System.Windows.Forms.NumericUpDown();
            this.groupBoxDisplay = new System.Windows.Forms.GroupBox();
            this.labelPieceSize = new System.Windows.Forms.Label();
            this.numericUpDownPieceSize = new System.Windows.Forms.NumericUpDown();
            this.checkBoxWithEllipse = new System.Windows.Forms.CheckBox();
            this.labelBackGround = new System.Windows.Forms.Label();
            this.buttonBackGround = new System.Windows.Forms.Button();
            this.labelHighlight = new System.Windows.Forms.Label();
            this.buttonHighlight = new System.Windows.Forms.Button();
            this.groupBoxSearch = new System.Windows.Forms.GroupBox();
            this.labelTurnLimit = new System.Windows.Forms.Label();
            this.numericUpDownTurnLimit = new System.Windows.Forms.NumericUpDown();
            this.labelSamplingNo = new System.Windows.Forms.Label();
            this.numericUpDownSamplingNo = new System.Windows.Forms.NumericUpDown();
            this.labelRepeatNo = new System.Windows.Forms.Label();
            this.numericUpDownRepeatNo = new System.Windows.Forms.NumericUpDown();
            this.labelResetInterval = new System.Windows.Forms.Label();
            this.numericUpDownResetInterval = new System.Windows.Forms.NumericUpDown();
            this.labelBonus = new System.Windows.Forms.Label();
            this.numericUpDownBonus = new System.Windows.Forms.NumericUpDown();
            this.labelNRndM = new System.Windows.Forms.Label();
            this.numericUpDownNRndM = new System.Windows.Forms.NumericUpDown();
            this.labelNRndS = new System.Windows.Forms.Label();
            this.numericUpDownNRndS = new System.Windows.Forms.NumericUpDown();
            this.buttonOK = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.groupBoxBoard.SuspendLayout();
            this.groupBoxCapture.SuspendLayout();
            this.groupBoxDisplay.SuspendLayout();
            this.groupBoxSearch.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownXSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWaitTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRepeatKMeans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPieceSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTurnLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSamplingNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRepeatNo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownResetInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBonus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNRndM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNRndS)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBoxBoard
            // 
            this.groupBoxBoard.Controls.Add(this.labelXSize);
            this.groupBoxBoard.Controls.Add(this.numericUpDownXSize);
            this.groupBoxBoard.Controls.Add(this.labelYSize);
            this.groupBoxBoard.Controls.Add(this.numericUpDownYSize);
            this.groupBoxBoard.Controls.Add(this.labelKind);
            this.groupBoxBoard.Controls.Add(this.numericUpDownKind);
            this.groupBoxBoard.Location = new System.Drawing.Point(12, 12);
            this.groupBoxBoard.Name = "groupBoxBoard";
            this.groupBoxBoard.Size = new System.Drawing.Size(228, 104);
            this.groupBoxBoard.TabIndex = 6;
            this.groupBoxBoard.TabStop = false;
            this.groupBoxBoard.Text = "盤面";
            // 
            // labelXSize
            // 
            this.labelXSize.AutoSize = true;
            this.labelXSize.Location = new System.Drawing.Point(6, 25);
            this.labelXSize.Name = "labelXSize";
            this.labelXSize.Size = new System.Drawing.Size(120, 12);
            this.labelXSize.TabIndex = 0;
            this.labelXSize.Text = "横のマス数";
            // 
            // numericUpDownXSize
            // 
            this.numericUpDownXSize.Location = new System.Drawing.Point(144, 22);
            this.numericUpDownXSize.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownXSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownXSize.Name = "numericUpDownXSize";
            this.numericUpDownXSize.Size = new System.Drawing.Size(72, 19);
            this.numericUpDownXSize.TabIndex = 1;
            // 
            // labelYSize
            // 
            this.labelYSize.AutoSize = true;
            this.labelYSize.Location = new System.Drawing.Point(6, 51);
            this.labelYSize.Name = "labelYSize";
            this.labelYSize.Size = new System.Drawing.Size(120, 12);
            this.labelYSize.TabIndex = 2;
            this.labelYSize.Text = "縦のマス数";
            // 
            // numericUpDownYSize
            // 
            this.numericUpDownYSize.Location = new System.Drawing.Point(144, 48);
            this.numericUpDownYSize.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownYSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownYSize.Name = "numericUpDownYSize";
            this.numericUpDownYSize.Size = new System.Drawing.Size(72, 19);
            this.numericUpDownYSize.TabIndex = 3;
            // 
            // labelKind
            // 
            this.labelKind.AutoSize = true;
            this.labelKind.Location = new System.Drawing.Point(6, 77);
            this.labelKind.Name = "labelKind";
            this.labelKind.Size = new System.Drawing.Size(120, 12);
            this.labelKind.TabIndex = 4;
            this.labelKind.Text = "色の数";
            // 
            // numericUpDownKind
            // 
            this.numericUpDownKind.Location = new System.Drawing.Point(144, 74);
            this.numericUpDownKind.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numericUpDownKind.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownKind.Name = "numericUpDownKind";
            this.numericUpDownKind.Size = new System.Drawing.Size(72, 19);
            this.numericUpDownKind.TabIndex = 5;
            // 
            // groupBoxCapture
            // 
            this.groupBoxCapture.Controls.Add(this.checkBoxAutoAdjust);
            this.groupBoxCapture.Controls.Add(this.labelWaitTime);
            this.groupBoxCapture.Controls.Add(this.numericUpDownWaitTime);
            this.groupBoxCapture.Controls.Add(this.labelRepeatKMeans);
            this.groupBoxCapture.Controls.Add(this.numericUpDownRepeatKMeans);
            this.groupBoxCapture.Location = new System.Drawing.Point(12, 124);
            this.groupBoxCapture.Name = "groupBoxCapture";
            this.groupBoxCapture.Size = new System.Drawing.Size(228, 104);
            this.groupBoxCapture.TabIndex = 12;
            this.groupBoxCapture.TabStop = false;
            this.groupBoxCapture.Text = "取り込み";
            // 
            // checkBoxAutoAdjust
            // 
            this.checkBoxAutoAdjust.AutoSize = true;
            this.checkBoxAutoAdjust.Location = new System.Drawing.Point(8, 24);
            this.checkBoxAutoAdjust.Name = "checkBoxAutoAdjust";
            this.checkBoxAutoAdjust.Size = new System.Drawing.Size(150, 16);
            this.checkBoxAutoAdjust.TabIndex = 7;
            this.checkBoxAutoAdjust.Text = "取り込み枠を自動調整する";
            this.checkBoxAutoAdjust.UseVisualStyleBackColor = true;
            // 
            // labelWaitTime
            // 
            this.labelWaitTime.AutoSize = true;
            this.labelWaitTime.Location = new System.Drawing.Point(6, 51);
            this.labelWaitTime.Name = "labelWaitTime";
            this.labelWaitTime.Size = new System.Drawing.Size(120, 12);
            this.labelWaitTime.TabIndex = 8;
            this.labelWaitTime.Text = "待ち時間(ミリ秒)";
            // 
            // numericUpDownWaitTime
            // 
            this.numericUpDownWaitTime.Location = new System.Drawing.Point(144, 48);
            this.numericUpDownWaitTime.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.numericUpDownWaitTime.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownWaitTime.Name = "numericUpDownWaitTime";
            this.numericUpDownWaitTime.Size = new System.Drawing.Size(72, 19);
            this.numericUpDownWaitTime.TabIndex = 9;
            // 
            // labelRepeatKMeans
            // 
            this.labelRepeatKMeans.AutoSize = true;
            this.labelRepeatKMeans.Location = new System.Drawing.Point(6, 77);
            this.labelRepeatKMeans.Name = "labelRepeatKMeans";
            this.labelRepeatKMeans.Size = new System.Drawing.Size(120, 12);
            this.labelRepeatKMeans.TabIndex = 10;
            this.labelRepeatKMeans.Text = "色分けの繰り返し回数";
            // 
            // numericUpDownRepeatKMeans
            // 
            this.numericUpDownRepeatKMeans.Location = new System.Drawing.Point(144, 74);
            this.numericUpDownRepeatKMeans.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownRepeatKMeans.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRepeatKMeans.Name = "numericUpDownRepeatKMeans";
            this.numericUpDownRepeatKMeans.Size = new System.Drawing.Size(72, 19);
            this.numericUpDownRepeatKMeans.TabIndex = 11;
            // 
            // groupBoxDisplay
            // 
            this.groupBoxDisplay.Controls.Add(this.labelPieceSize);
            this.groupBoxDisplay.Controls.Add(this.numericUpDownPieceSize);
            this.groupBoxDisplay.Controls.Add(this.checkBoxWithEllipse);
            this.groupBoxDisplay.Controls.Add(this.labelBackGround);
            this.groupBoxDisplay.Controls.Add(this.buttonBackGround);
            this.groupBoxDisplay.Controls.Add(this.labelHighlight);
            this.groupBoxDisplay.Controls.Add(this.buttonHighlight);
            this.groupBoxDisplay.Location = new System.Drawing.Point(12, 236);
            this.groupBoxDisplay.Name = "groupBoxDisplay";
            this.groupBoxDisplay.Size = new System.Drawing.Size(228, 130);
            this.groupBoxDisplay.TabIndex = 20;
            this.groupBoxDisplay.TabStop = false;
            this.groupBoxDisplay.Text = "表示";
            // 
            // labelPieceSize
            // 
            this.labelPieceSize.AutoSize = true;
            this.labelPieceSize.Location = new System.Drawing.Point(6, 25);
            this.labelPieceSize.Name = "labelPieceSize";
            this.labelPieceSize.Size = new System.Drawing.Size(120, 12);
            this.labelPieceSize.TabIndex = 13;
            this.labelPieceSize.Text = "ピースの大きさ";
            // 
            // numericUpDownPieceSize
            // 
            this.numericUpDownPieceSize.Location = new System.Drawing.Point(144, 22);
            this.numericUpDownPieceSize.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.numericUpDownPieceSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownPieceSize.Name = "numericUpDownPieceSize";
            this.numericUpDownPieceSize.Size = new System.Drawing.Size(72, 19);
            this.numericUpDownPieceSize.TabIndex = 14;
            // 
            // checkBoxWithEllipse
            // 
            this.checkBoxWithEllipse.AutoSize = true;
            this.checkBoxWithEllipse.Location = new System.Drawing.Point(8, 50);
            this.checkBoxWithEllipse.Name = "checkBoxWithEllipse";
            this.checkBoxWithEllipse.Size = new System.Drawing.Size(150, 16);
            this.checkBoxWithEllipse.TabIndex = 15;
            this.checkBoxWithEllipse.Text = "楕円で表示する";
            this.checkBoxWithEllipse.UseVisualStyleBackColor = true;
            // 
            // labelBackGround
            // 
            this.labelBackGround.AutoSize = true;
            this.labelBackGround.Location = new System.Drawing.Point(6, 77);
            this.labelBackGround.Name = "labelBackGround";
            this.labelBackGround.Size = new System.Drawing.Size(120, 12);
            this.labelBackGround.TabIndex = 16;
            this.labelBackGround.Text = "背景色";
            // 
            // buttonBackGround
            // 
            this.buttonBackGround.Location = new System.Drawing.Point(144, 72);
            this.buttonBackGround.Name = "buttonBackGround";
            this.buttonBackGround.Size = new System.Drawing.Size(72, 23);
            this.buttonBackGround.TabIndex = 17;
            this.buttonBackGround.UseVisualStyleBackColor = false;
            this.buttonBackGround.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // labelHighlight
            // 
            this.labelHighlight.AutoSize = true;
            this.labelHighlight.Location = new System.Drawing.Point(6, 103);
            this.labelHighlight.Name = "labelHighlight";
            this.labelHighlight.Size = new System.Drawing.Size(120, 12);
            this.labelHighlight.TabIndex = 18;
            this.labelHighlight.Text = "ハイライト色";
            // 
            // buttonHighlight
            // 
            this.buttonHighlight.Location = new System.Drawing.Point(144, 98);
            this.buttonHighlight.Name = "buttonHighlight";
            this.buttonHighlight.Size = new System.Drawing.Size(72, 23);
            this.buttonHighlight.TabIndex = 19;
            this.buttonHighlight.UseVisualStyleBackColor = false;
            this.buttonHighlight.Click += new System.EventHandler(this.buttonColor_Click);
            // 
            // groupBoxSearch
            // 
            this.groupBoxSearch.Controls.Add(this.labelTurnLimit);
            this.groupBoxSearch.Controls.Add(this.numericUpDownTurnLimit);
            this.groupBoxSearch.Controls.Add(this.labelSamplingNo);
            this.groupBoxSearch.Controls.Add(this.numericUpDownSamplingNo);
            this.groupBoxSearch.Controls.Add(this.labelRepeatNo);
            this.groupBoxSearch.Controls.Add(this.numericUpDownRepeatNo);
            this.groupBoxSearch.Controls.Add(this.labelResetInterval);
            this.groupBoxSearch.Controls.Add(this.numericUpDownResetInterval);
            this.groupBoxSearch.Controls.Add(this.labelBonus);
            this.groupBoxSearch.Controls.Add(this.numericUpDownBonus);
            this.groupBoxSearch.Controls.Add(this.labelNRndM);
            this.groupBoxSearch.Controls.Add(this.numericUpDownNRndM);
            this.groupBoxSearch.Controls.Add(this.labelNRndS);
            this.groupBoxSearch.Controls.Add(this.numericUpDownNRndS);
            this.groupBoxSearch.Location = new System.Drawing.Point(252, 12);
            this.groupBoxSearch.Name = "groupBoxSearch";
            this.groupBoxSearch.Size = new System.Drawing.Size(228, 208);
            this.groupBoxSearch.TabIndex = 35;
            this.groupBoxSearch.TabStop = false;
            this.groupBoxSearch.Text = "探索";
            // 
            // labelTurnLimit
            // 
            this.labelTurnLimit.AutoSize = true;
            this.labelTurnLimit.Location = new System.Drawing.Point(6, 25);
            this.labelTurnLimit.Name = "labelTurnLimit";
            this.labelTurnLimit.Size = new System.Drawing.Size(120, 12);
            this.labelTurnLimit.TabIndex = 21;
            this.labelTurnLimit.Text = "ターン数の上限";
            // 
            // numericUpDownTurnLimit
            // 
            this.numericUpDownTurnLimit.Location = new System.Drawing.Point(144, 22);
            this.numericUpDownTurnLimit.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownTurnLimit.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownTurnLimit.Name = "numericUpDownTurnLimit";
            this.numericUpDownTurnLimit.Size = new System.Drawing.Size(72, 19);
            this.numericUpDownTurnLimit.TabIndex = 22;
            // 
            // labelSamplingNo
            // 
            this.labelSamplingNo.AutoSize = true;
            this.labelSamplingNo.Location = new System.Drawing.Point(6, 51);
            this.labelSamplingNo.Name = "labelSamplingNo";
            this.labelSamplingNo.Size = new System.Drawing.Size(120, 12);
            this.labelSamplingNo.TabIndex = 23;
            this.labelSamplingNo.Text = "サンプリング数";
            // 
            // numericUpDownSamplingNo
            // 
            this.numericUpDownSamplingNo.Location = new System.Drawing.Point(144, 48);
            this.numericUpDownSamplingNo.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownSamplingNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownSamplingNo.Name = "numericUpDownSamplingNo";
            this.numericUpDownSamplingNo.Size = new System.Drawing.Size(72, 19);
            this.numericUpDownSamplingNo.TabIndex = 24;
            // 
            // labelRepeatNo
            // 
            this.labelRepeatNo.AutoSize = true;
            this.labelRepeatNo.Location = new System.Drawing.Point(6, 77);
            this.labelRepeatNo.Name = "labelRepeatNo";
            this.labelRepeatNo.Size = new System.Drawing.Size(120, 12);
            this.labelRepeatNo.TabIndex = 25;
            this.labelRepeatNo.Text = "試行回数";
            // 
            // numericUpDownRepeatNo
            // 
            this.numericUpDownRepeatNo.Location = new System.Drawing.Point(144, 74);
            this.numericUpDownRepeatNo.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownRepeatNo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownRepeatNo.Name = "numericUpDownRepeatNo";
            this.numericUpDownRepeatNo.Size = new System.Drawing.Size(72, 19);
            this.numericUpDownRepeatNo.TabIndex = 26;
            // 
            // labelResetInterval
            // 
            this.labelResetInterval.AutoSize = true;
            this.labelResetInterval.Location = new System.Drawing.Point(6, 103);
            this.labelResetInterval.Name = "labelResetInterval";
            this.labelResetInterval.Size = new System.Drawing.Size(120, 12);
            this.labelResetInterval.TabIndex = 27;
            this.labelResetInterval.Text = "一度に進める手数";
            // 
            // numericUpDownResetInterval
            // 
            this.numericUpDownResetInterval.Location = new System.Drawing.Point(144, 100);
            this.numericUpDownResetInterval.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownResetInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownResetInterval.Name = "numericUpDownResetInterval";
            this.numericUpDownResetInterval.Size = new System.Drawing.Size(72, 19);
            this.numericUpDownResetInterval.TabIndex = 28;
            // 
            // labelBonus
            // 
            this.labelBonus.AutoSize = true;
            this.labelBonus.Location = new System.Drawing.Point(6, 129);
            this.labelBonus.Name = "labelBonus";
            this.labelBonus.Size = new System.Drawing.Size(120, 12);
            this.labelBonus.TabIndex = 29;
            this.labelBonus.Text = "消したコマ1個のボーナス";
            // 
            // numericUpDownBonus
            // 
            this.numericUpDownBonus.Location = new System.Drawing.Point(144, 126);
            this.numericUpDownBonus.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownBonus.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownBonus.Name = "numericUpDownBonus";
            this.numericUpDownBonus.Size = new System.Drawing.Size(72, 19);
            this.numericUpDownBonus.TabIndex = 30;
            // 
            // labelNRndM
            // 
            this.labelNRndM.AutoSize = true;
            this.labelNRndM.Location = new System.Drawing.Point(6, 155);
            this.labelNRndM.Name = "labelNRndM";
            this.labelNRndM.Size = new System.Drawing.Size(120, 12);
            this.labelNRndM.TabIndex = 31;
            this.labelNRndM.Text = "乱数の平均";
            // 
            // numericUpDownNRndM
            // 
            this.numericUpDownNRndM.DecimalPlaces = 2;
            this.numericUpDownNRndM.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownNRndM.Location = new System.Drawing.Point(144, 152);
            this.numericUpDownNRndM.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownNRndM.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownNRndM.Name = "numericUpDownNRndM";
            this.numericUpDownNRndM.Size = new System.Drawing.Size(72, 19);
            this.numericUpDownNRndM.TabIndex = 32;
            // 
            // labelNRndS
            // 
            this.labelNRndS.AutoSize = true;
            this.labelNRndS.Location = new System.Drawing.Point(6, 181);
            this.labelNRndS.Name = "labelNRndS";
            this.labelNRndS.Size = new System.Drawing.Size(120, 12);
            this.labelNRndS.TabIndex = 33;
            this.labelNRndS.Text = "乱数の標準偏差";
            // 
            // numericUpDownNRndS
            // 
            this.numericUpDownNRndS.DecimalPlaces = 2;
            this.numericUpDownNRndS.Increment = new decimal(new int[] {
            1,
            0,
            0,
            131072});
            this.numericUpDownNRndS.Location = new System.Drawing.Point(144, 178);
            this.numericUpDownNRndS.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.numericUpDownNRndS.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownNRndS.Name = "numericUpDownNRndS";
            this.numericUpDownNRndS.Size = new System.Drawing.Size(72, 19);
            this.numericUpDownNRndS.TabIndex = 34;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(308, 340);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(80, 26);
            this.buttonOK.TabIndex = 36;
            this.buttonOK.Text = "OK";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.buttonCancel.Location = new System.Drawing.Point(396, 340);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(80, 26);
            this.buttonCancel.TabIndex = 37;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            // 
            // FormOption
            // 
            this.AcceptButton = this.buttonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(492, 376);
            this.Controls.Add(this.buttonCancel);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.groupBoxSearch);
            this.Controls.Add(this.groupBoxDisplay);
            this.Controls.Add(this.groupBoxCapture);
            this.Controls.Add(this.groupBoxBoard);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormOption";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "オプション";
            this.groupBoxBoard.ResumeLayout(false);
            this.groupBoxBoard.PerformLayout();
            this.groupBoxCapture.ResumeLayout(false);
            this.groupBoxCapture.PerformLayout();
            this.groupBoxDisplay.ResumeLayout(false);
            this.groupBoxDisplay.PerformLayout();
            this.groupBoxSearch.ResumeLayout(false);
            this.groupBoxSearch.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownXSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownYSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWaitTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRepeatKMeans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownPieceSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTurnLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSamplingNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownRepeatNo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownResetInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBonus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNRndM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownNRndS)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBoxBoard;
        private System.Windows.Forms.Label labelXSize;
        private System.Windows.Forms.NumericUpDown numericUpDownXSize;
        private System.Windows.Forms.Label labelYSize;
        private System.Windows.Forms.NumericUpDown numericUpDownYSize;
        private System.Windows.Forms.Label labelKind;
        private System.Windows.Forms.NumericUpDown numericUpDownKind;
        private System.Windows.Forms.GroupBox groupBoxCapture;
        private System.Windows.Forms.CheckBox checkBoxAutoAdjust;
        private System.Windows.Forms.Label labelWaitTime;
        private System.Windows.Forms.NumericUpDown numericUpDownWaitTime;
        private System.Windows.Forms.Label labelRepeatKMeans;
        private System.Windows.Forms.NumericUpDown numericUpDownRepeatKMeans;
        private System.Windows.Forms.GroupBox groupBoxDisplay;
        private System.Windows.Forms.Label labelPieceSize;
        private System.Windows.Forms.NumericUpDown numericUpDownPieceSize;
        private System.Windows.Forms.CheckBox checkBoxWithEllipse;
        private System.Windows.Forms.Label labelBackGround;
        private System.Windows.Forms.Button buttonBackGround;
        private System.Windows.Forms.Label labelHighlight;
        private System.Windows.Forms.Button buttonHighlight;
        private System.Windows.Forms.GroupBox groupBoxSearch;
        private System.Windows.Forms.Label labelTurnLimit;
        private System.Windows.Forms.NumericUpDown numericUpDownTurnLimit;
        private System.Windows.Forms.Label labelSamplingNo;
        private System.Windows.Forms.NumericUpDown numericUpDownSamplingNo;
        private System.Windows.Forms.Label labelRepeatNo;
        private System.Windows.Forms.NumericUpDown numericUpDownRepeatNo;
        private System.Windows.Forms.Label labelResetInterval;
        private System.Windows.Forms.NumericUpDown numericUpDownResetInterval;
        private System.Windows.Forms.Label labelBonus;
        private System.Windows.Forms.NumericUpDown numericUpDownBonus;
        private System.Windows.Forms.Label labelNRndM;
        private System.Windows.Forms.NumericUpDown numericUpDownNRndM;
        private System.Windows.Forms.Label labelNRndS;
        private System.Windows.Forms.NumericUpDown numericUpDownNRndS;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Button buttonCancel;
    }
}
