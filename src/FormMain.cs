/*
 * Runs the main window: it captures a puzzle screenshot, turns it into a board, searches for a
 * solution on a background thread and lets the user step through the moves. A capture shows
 * FormCapture for puzzle.bmp, BmpToRGB averages a patch at each cell centre into rgb.txt,
 * RGBToCode clusters those colours into option.board.kind groups and writes puzzle.txt, and the
 * board loads that file. GetPieceImage then builds one image per code, and Search runs the Solver
 * off the UI thread, passing display updates back through Invoke. The answer struct holds the move
 * list and the current step, inSearching blocks stepping while a search runs, and stopSearching
 * carries a cancel request from the capture button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;
using System.IO;

namespace さめがめの解答
{
    // メインフォームのクラス
    public partial class FormMain : Form
    {
        /// <summary>
        /// Every data file (option.xml, puzzle.bmp, rgb.txt, puzzle.txt, log.txt) lives next to the
        /// executable; its path is built by appending a backslash and the file name to this value.
        /// </summary>
        private string execPath = Application.StartupPath;  // 実行ファイルのパス

        private Option option;    // オプション設定
        /// <summary>
        /// Cells are addressed 1..XSize by 1..YSize throughout this form.
        /// </summary>
        private Board board;      // パズルの盤面

        // 解答処理関連
        // 探索結果はこの構造体で記録される
        // ・盤面は board で更新される
        // ・移動の手順は moveList で確認
        // ・最後のマークを付けた状態を mark で復元する
        // ・ターンを戻したりすすめたりは pos で行う
        private struct Answer
        {
            /// <summary>
            /// -1 means there is no answer, 0..Count-1 means that move is next and is highlighted,
            /// and Count means every move has been played.
            /// </summary>
            public int pos;         // いま指し示してる行程番号
            public PairList moveList;      // 移動の手順(移動元と移動先のセットのリスト)
            /// <summary>
            /// Sized two cells wider and taller than the board, but only indices 1..XSize by
            /// 1..YSize are set or read here.
            /// </summary>
            public Mark mark;       // 最後のターンで隣接したピース
        }
        private Answer answer;          // 回答
        /// <summary>
        /// Indexed by board code, so slot 0 is unused; RGBToCode fills slots 1..kind with each
        /// cluster's mean colour.
        /// </summary>
        private Color[] pieceColor;     // ピースの色(マッチングで使用)
        /// <summary>
        /// Also indexed by board code 1..kind and filled by GetPieceImage; DisplayBoardImage takes
        /// the cell size from slot 1.
        /// </summary>
        private Bitmap[] pieceBitmap;   // ピースのビットマップ(色別のが表示用に必要)
        // 探索やパズルの取り込み中の排他制御用フラグ
        public bool inSearching;        // 探索中？
        /// <summary>
        /// Set by the capture button while a search runs; Search itself reads it only after the
        /// solver reports failure, and clears it afterwards.
        /// </summary>
        public bool stopSearching;      // 探索中止命令？

        // 探索用のデリゲートを正解用に1つだけ使い回す
        private static SearchDelegate searchDelegate;

        // フォーム初期化
        public FormMain()
        {
            InitializeComponent();

            this.Text = "さめがめの解答";

            // Init overrides the designer layout: InitDisplay resizes the picture box and the
            // window from the option settings.
            Init();
        }

        // 初期状態にする
        private void Init()
        {
            // オプションの読み込み
            string optionFile = execPath + @"\option.xml";
            option = new Option();
            // Options load first because the board size, piece kind count and display sizes all
            // come from them.
            option.Load(optionFile);

            // 排他制御用フラグ初期化
            inSearching = false;
            stopSearching = false;

            // 盤面を初期化
            int boardX = option.board.XSize;
            int boardY = option.board.YSize;
            int kind = option.board.kind;
            board = new Board(boardX, boardY, kind);

            // 色とビットマップは登録してあるパズルの種類の数だけ確保
            pieceColor = new Color[kind + 1];
            // One extra slot lets both arrays be indexed directly by the codes 1..kind.
            pieceBitmap = new Bitmap[kind + 1];

            // 回答を初期化
            answer = new Answer();
            answer.moveList = new PairList();
            answer.mark = new Mark(boardX + 2, boardY + 2);
            // -1 makes both step buttons do nothing until a search succeeds.
            answer.pos = -1;
            answer.mark.Clear();

            // 表示を初期化
            InitDisplay();

            // タイトルを初期化
            buttonCapture.Text = "画像の取り込み";
        }

        // 表示の初期化をする
        private void InitDisplay()
        {
            int boardX = option.board.XSize;
            int boardY = option.board.YSize;
            // One pixel of border on each side: with pieceSize 30 and XSize 10 the box is 30*10+2
            // = 302 pixels wide, and pieces are drawn from offset 1.
            int width = option.display.pieceSize * boardX + 2;
            int height = option.display.pieceSize * boardY + 2;
            pictureBoxBoard.Width = width;
            pictureBoxBoard.Height = height;

            // 盤面の背景色
            int red = option.display.backGround.R;
            int green = option.display.backGround.G;
            int blue = option.display.backGround.B;
            pictureBoxBoard.BackColor = Color.FromArgb(red, green, blue);

            // ボタンの位置
            height = pictureBoxBoard.Top + pictureBoxBoard.Height + 4;
            buttonCapture.Top = height;
            buttonPrevious.Top = height;
            buttonNext.Top = height;
            labelRemain.Top = height + 4;
            labelTurn.Top = labelRemain.Top;

            // フォーム全体のサイズを調整
            width += 2;
            // Two more pixels of width, plus one button height and a 4-pixel margin below the
            // button row, give the client area.
            height += (buttonCapture.Height + 4);

            // フォームのサイズを計算して反映
            ClientSize = new Size(width, height);

            // 盤面描画用のバッファ
            width = pictureBoxBoard.Width;
            height = pictureBoxBoard.Height;
            // This buffer is later replaced by DisplayBoardImage, which disposes the old image
            // after the swap.
            this.pictureBoxBoard.Image = new Bitmap(width, height);

            // 盤面描画用のバッファをクリア
            Graphics g = Graphics.FromImage(this.pictureBoxBoard.Image);
            g.FillRectangle(new SolidBrush(pictureBoxBoard.BackColor), new Rectangle(0, 0, width, height));

            // 盤面描画
            pictureBoxBoard.Refresh();

            g.Dispose();

            // 表示中のターンは0
            ShowTurnNo(0);
        }

        // 終了メニュー選択時の処理
        private void exitEToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        // オプションメニュー選択時の処理
        private void optionOToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormOption formOption = new FormOption();

            // option を渡して後は全部フォームに処理を任せる
            formOption.SetOptionClass(option);
            // ShowDialog blocks until the dialog closes, so NeedInit is read only after editing is
            // finished.
            formOption.ShowDialog();

            bool needInit = formOption.NeedInit;

            formOption.Dispose();

            // 変更後の option を保存する
            string optionFile = execPath + @"\option.xml";
            // Settings are written back every time the dialog closes, whether or not anything
            // changed.
            option.Save(optionFile);

            // 必要に応じて初期化
            if (needInit)
            {
                // Init rebuilds the board, colours, bitmaps and answer, so a captured puzzle and
                // its solution are discarded.
                Init();
            }
        }

        // 盤面イメージを表示する(ワーカースレッドから呼ばれる)
        public void DisplayBoardWorker()
        {
            // デリゲートを命令して表示してもらう
            this.Invoke(new DisplayBoardImageDelegate(this.DisplayBoardImage));
        }
        // 盤面イメージを表示する
        private void DisplayBoardImage()
        {
            int w = pictureBoxBoard.Width;
            int h = pictureBoxBoard.Height;
            Image oldImage = this.pictureBoxBoard.Image;   // 前の盤面イメージは差し替えた後で解放する
            this.pictureBoxBoard.Image = new Bitmap(w, h);
            if (oldImage != null) oldImage.Dispose();
            Graphics g = Graphics.FromImage(this.pictureBoxBoard.Image);

            // Every piece image has the same size, taken from slot 1, so GetPieceImage must have
            // run before any redraw.
            int width = pieceBitmap[1].Width;
            int height = pieceBitmap[1].Height;

            Rectangle r = new Rectangle(0, 0, width, height);

            int dx;
            int dy;
            int x;
            int y;
            int kind;
            for (y = 1; y <= option.board.YSize; ++y)
            {
                for (x = 1; x <= option.board.XSize; ++x)
                {
                    // With 31-pixel pieces, cell (2, 1) is drawn at pixel (32, 1).
                    dx = (x - 1) * width + 1;
                    dy = (y - 1) * height + 1;

                    kind = board[x, y];
                    // Cells holding KIND_NULL are left undrawn in the new bitmap.
                    if (kind != Board.KIND_NULL)
                    {
                        g.DrawImage(pieceBitmap[kind], dx, dy, r, GraphicsUnit.Pixel);
                    }
                }
            }

            // 画像にマークする
            MarkAnswer();

            // MarkAnswer has just rebuilt answer.mark from answer.pos, so the frames drawn below
            // match the current step.
            int red = option.display.highlight.R;
            int green = option.display.highlight.G;
            int blue = option.display.highlight.B;
            Pen tPen = new Pen(Color.White);
            tPen.Width = 3;
            tPen.Color = Color.FromArgb(red, green, blue);
            for (int ay = 1; ay <= option.board.YSize; ++ay)
            {
                for (int ax = 1; ax <= option.board.XSize; ++ax)
                {
                    if (answer.mark[ax, ay])    // 現在の操作で隣接したピース
                    {
                        int dax = (ax - 1) * width + 1;
                        int day = (ay - 1) * height + 1;

                        g.DrawRectangle(tPen, new Rectangle(dax, day, width, height));
                    }
                }
            }

            // The drawing went into the bitmap after it was assigned, so Refresh is needed to show
            // it.
            pictureBoxBoard.Refresh();  // 盤面を再描画

            g.Dispose();
            tPen.Dispose();

            // 残りコマ数表示
            labelRemain.Text = "コマ数: " + board.GetNo();
        }

        // 取り込まれたパズルの画像からピース別の画像を作る
        private void GetPieceImage(string bmpFile)
        {
            // パズルの画像をファイルから読み込む
            using (Bitmap original = new Bitmap(bmpFile))
            {
                int kind = option.board.kind;
                int boardX = option.board.XSize;
                int boardY = option.board.YSize;

                // ピースの大きさを計算する
                int w;
                int h;
                // Ellipse mode draws flat-coloured pieces at the configured size; otherwise pieces
                // are cut from the capture at its own cell size.
                if (option.display.withEllipse)
                {
                    // 楕円を描くのであればオプション設定のサイズ
                    w = option.display.pieceSize;
                    h = option.display.pieceSize;
                }
                else
                {
                    // そのまま四角いのであれば盤面にあわせてサイズを調整
                    w = (int)(original.Width / (double)boardX + 0.5);
                    h = (int)(original.Height / (double)boardY + 0.5);
                }

                // Indexed by code like pieceBitmap, so slot 0 stays unused.
                Graphics[] g = new Graphics[kind + 1];
                SolidBrush[] sb = new SolidBrush[kind + 1];
                for (int i = 1; i <= kind; ++i)
                {
                    pieceBitmap[i] = new Bitmap(w, h);      // ピースの大きさでイメージを確保

                    // pieceColor must already hold the cluster means, so RGBToCode has to run
                    // before this.
                    sb[i] = new SolidBrush(pieceColor[i]);

                    // 描画用のグラフィックス
                    g[i] = Graphics.FromImage(pieceBitmap[i]);
                }

                // Only the first cell found for each code, scanning rows top to bottom and left to
                // right, supplies that code's image; a code absent from the board keeps an empty
                // bitmap.
                bool[] done = new bool[kind + 1];           // 塗ったことがあるかどうか(色単位)
                for (int y = 1; y <= boardY; ++y)
                {
                    for (int x = 1; x <= boardX; ++x)
                    {
                        int code = board[x, y];     // パズルの番号
                        if (Board.KIND_NULL != code)
                        {
                            if (!done[code])        // まだ描いてなかった
                            {
                                done[code] = true;

                                if (option.display.withEllipse) // 楕円を描く
                                {
                                    // 作ったイメージにピースの色で楕円を描く
                                    Rectangle r = new Rectangle(0, 0, w, h);
                                    g[code].FillEllipse(sb[code], r);
                                }
                                else    // パズルをそのままコピー
                                {
                                    // Cell (x, y) is copied from the capture at ((x-1)*w, (y-1)*h)
                                    // into the top-left corner of the piece image.
                                    int dx = (x - 1) * w;
                                    int dy = (y - 1) * h;

                                    // 読み込んだパズルからピースごとの画像を作る
                                    Rectangle rect = new Rectangle(dx, dy, w, h);
                                    g[code].DrawImage(original,
                                        0, 0, rect, GraphicsUnit.Pixel);
                                }
                            }
                        }
                    }
                }

                for (int i = 1; i <= kind; ++i)
                {
                    g[i].Dispose();
                    sb[i].Dispose();
                }

                // Writing w back makes InitDisplay size the board for the captured cell size;
                // InitDisplay also resets the turn label to 0.
                option.display.pieceSize = w;   // 取り込んだ大きさで表示する
                InitDisplay();
            }
        }

        // 指定されたターンで取り除かれるピースの位置をマークする
        private void MarkAnswer()
        {
            // クリアして一から作る
            answer.mark.Clear();
            int pos = answer.pos;

            // With pos -1, or pos equal to Count after the last move, nothing is marked.
            if (0 <= pos && pos < answer.moveList.Count) // ターンが解答の範囲内
            {
                int x;
                int y;

                // 指定ターンの手順を取得
                answer.moveList.Get(pos, out x, out y);

                // 移動せずに隣接リストを取得
                PairList pList = new PairList();
                // adjNo is the number of positions Check put into pList; each one becomes a
                // highlighted cell.
                int adjNo = board.Check(x, y, pList);

                for (int i = 0; i < adjNo; ++i)
                {
                    pList.Get(i, out x, out y);
                    // 隣接したピースの位置をマーク
                    answer.mark[x, y] = true;
                }
            }
        }

        // ターン表示をする(ワーカースレッドから)
        public void ShowTurnWorker(int no)
        {
            // デリゲートを命令して表示してもらう
            ShowTurnNoDelegate dlg = new ShowTurnNoDelegate(this.ShowTurnNo);
            object[] args = new object[1];
            args[0] = no;
            // Invoke runs ShowTurnNo on the UI thread and blocks the caller until the label is
            // updated; the number travels boxed in the argument array.
            this.Invoke(dlg, args);
        }
        // ターン表示をする
        private void ShowTurnNo(int no)
        {
            labelTurn.Text = "ターン: " + no;
        }


        // 取込ボタンを変更する(ワーカースレッドから呼ばれる)
        private void ChangeCaptureButtonWorker(string msg)
        {
            // デリゲートを命令して表示してもらう
            ChangeCaptureButtonDelegate dlg = new ChangeCaptureButtonDelegate(ChangeCaptureButton);
            object[] args = new object[1];
            args[0] = msg;
            // Invoke waits for the UI thread, so the button text is changed before Search goes on.
            this.Invoke(dlg, args);
        }

        // 取込ボタンを変更する(表示用)
        private void ChangeCaptureButton(string msg)
        {
            // The same button doubles as cancel: while a search runs, buttonCapture_Click only
            // sets stopSearching.
            buttonCapture.Text = msg;
        }

        // 取込ボタンを押したとき
        private void buttonCapture_Click(object sender, EventArgs e)
        {
            // A cancel request only raises the flag and returns, leaving the worker thread to
            // finish on its own.
            if (inSearching)    // 非同期処理実行中
            {
                // 中断処理に移行
                stopSearching = true;
                return;
            }

            // パズルファイル名
            string bmpFile = execPath + @"\puzzle.bmp";

            // パズルの画像から抽出した画像のRGB値
            string rgbFile = execPath + @"\rgb.txt";

            // 仮想の盤面を書き込むファイル
            string txtFile = execPath + @"\puzzle.txt";


            // フォーム非表示
            this.Visible = false;
            // Hiding the form, pumping pending messages and sleeping option.capture.waitTime
            // milliseconds gets the window off the screen before FormCapture is shown.
            Application.DoEvents();
            Thread.Sleep(option.capture.waitTime);

            // 盤面の切取画面
            FormCapture formCapture = new FormCapture();

            // ウィンドウを開く
            formCapture.SetBmpFile(bmpFile, option.capture.autoAdjust);
            // ShowDialog blocks until the capture form closes; processing goes on only when its
            // Execute is true.
            formCapture.ShowDialog(this);

            // 終了したので閉じる
            bool isExec = formCapture.Execute;
            this.Visible = true;

            formCapture.Dispose();

            if (!isExec)
            {
                return;
            }

            // パズルbmpから画素単位でのRGB値を記録したファイルを作る
            if (!BmpToRGB(bmpFile, rgbFile))
            {
                // If any cell was too small to sample, BmpToRGB has already warned and the
                // previous board stays loaded.
                return;
            }

            // RGB値が近しい場所にコードを割り振ってファイルにする
            RGBToCode(rgbFile, txtFile);

            // 割り振った盤面をメモリに読み込む
            board.LoadFromFile(txtFile);
            // A new board invalidates the previous answer: marks are cleared and pos -1 blocks
            // stepping until the search sets it.
            answer.mark.Clear();
            answer.pos = -1;

            // ピースごとの画像を作る
            GetPieceImage(bmpFile);

            // Called on the UI thread here, where Invoke runs the drawing directly.
            DisplayBoardWorker();       // 盤面を表示

            // 別スレッドで探索する
            searchDelegate = new SearchDelegate(Search);    // 探索用デリゲート生成
            // The search runs asynchronously so the form stays responsive and the capture button
            // can cancel it.
            searchDelegate.BeginInvoke(null, null);
        }

        // ＞ボタンを押したとき(手順表示を1つ進める)
        private void buttonNext_Click(object sender, EventArgs e)
        {
            if (inSearching)    // 非同期処理実行中
            {
                return;
            }

            int pos = answer.pos;

            // Stepping stops at pos == Count, when every move has been played, and does nothing at
            // -1.
            if (pos < 0 || pos >= answer.moveList.Count) // ターンが解答の範囲外
            {
                return;
            }

            int x;
            int y;
            answer.moveList.Get(pos, out x, out y);
            // Move changes the board in place, so moves must be replayed in order; stepping back
            // therefore replays from the start.
            board.Move(x, y);

            answer.pos++;               // ターンを進める

            DisplayBoardWorker();       // 盤面を表示
        }
        // 盤をクリックしたとき
        private void pictureBoxBoard_Click(object sender, EventArgs e)
        {
            buttonNext_Click(sender, e);    // ＞ボタンと同じに扱う
        }

        // ＜ボタンを押したとき(手順表示を1つ戻す)
        private void buttonPrevious_Click(object sender, EventArgs e)
        {
            if (inSearching)    // 非同期処理実行中
            {
                return;
            }

            int pos = answer.pos;

            if (pos < 0)    
            {
                return;  // 解答が無ければ何もしない
            }

            // シミュレーションを一旦終了して戻す
            board.Recover();

            // ターンは0からにして
            answer.pos = 0;

            // だんだんシミュレーションしながら1つ前のターンまで進める
            for (int i = 0; i < (pos - 1); ++i)
            {
                // 各ターンの移動を取得
                int x;
                int y;
                // Board.Recover runs first and the replay starts at move 0; this loop then replays
                // moves 0..pos-2, leaving pos one lower: from pos 3 moves 0 and 1 are replayed and
                // pos becomes 2, while from pos 0 nothing is replayed and pos stays 0.
                answer.moveList.Get(i, out x, out y);
                board.Move(x, y);

                answer.pos++;           // ターンを1つ進める
            }

            DisplayBoardWorker();   // 盤面を表示
        }

        // 探索を開始する(ワーカースレッドで)
        private void Search()
        {
            // From here the step buttons are ignored and the capture button becomes a cancel
            // button.
            inSearching = true;     // 探索中となる

            ChangeCaptureButtonWorker("探索の中止");

            // 探索アルゴリズムの準備
            Solver solver = new Solver(option);

            // 探索して解答の移動手順を取得
            bool isExec = false;
            DialogResult ret;
            for (; ; )
            {
                // Each pass hands the solver the current board, answer.moveList and this form; a
                // true result sets pos to 0 so the first move is highlighted.
                isExec = solver.Search(board, answer.moveList, this);
                if (isExec)             // 成功した
                {
                    answer.pos = 0;
                    MessageBox.Show("解答の探索に成功しました", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    break;
                }

                // Failure and cancellation give the same return value; stopSearching tells them
                // apart.
                answer.pos = -1;        // 解答が無いことを示す
                if (stopSearching)      // ユーザが中止を指示した
                {
                    MessageBox.Show("探索を中止しました", "",
                        MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    stopSearching = false;
                    break;
                }

                // Retry loops back to a new solver call on the same board; any other choice leaves
                // pos at -1.
                ret = MessageBox.Show("解答の探索に失敗しました。再試行しますか？\n探索を繰り返すと成功する場合があります",
                    "", MessageBoxButtons.RetryCancel, MessageBoxIcon.Question);
                if (ret != DialogResult.Retry)
                {
                    break;
                }
            }

            // フラグを落とす
            inSearching = false;
            // Both flags are cleared before the final redraw, so the step buttons work again as
            // soon as the result is shown.
            stopSearching = false;

            ChangeCaptureButtonWorker("画像の取り込み");

            // Redraws with the new pos, so after success the group removed by the first move is
            // framed.
            DisplayBoardWorker();       // 盤面を表示
        }

        // パズル(bmp)をピースごとのRGB値の連なりに変換してファイルにする
        private bool BmpToRGB(string bmpFile, string rgbFile)
        {
            int width = option.board.XSize;
            int height = option.board.YSize;

            // 盤面の全ピース数
            int capacity = width * height;

            // RGB値を記録する配列
            int[] r = new int[capacity];
            int[] g = new int[capacity];
            int[] b = new int[capacity];

            // 盤面の各ピースを走査してRGB値を記録
            using (Bitmap bmp = new Bitmap(bmpFile))
            {
                // dw and dh are the cell size in bitmap pixels: a 400-pixel-wide capture over 10
                // columns gives dw = 40.
                double dw = (double)bmp.Width / width;
                double dh = (double)bmp.Height / height;
                int pos = 0;
                for (int y = 0; y < height; ++y)
                {
                    int py = (int)(dh * y + dh / 2);     // ピースの中心Y座標
                    for (int x = 0; x < width; ++x)
                    {
                        // With dw 40, column 0 is centred at 20 and column 1 at 60.
                        int px = (int)(dw * x + dw / 2);    // ピースの中心X座標

                        // RGB値は中心の周りの箱の平均値とする
                        int dot = 0;
                        int sumR = 0;
                        int sumG = 0;
                        int sumB = 0;

                        // The sampling box is half a cell wide and high: with dw 40, tw is 10, so
                        // columns 10 through 29 are averaged for column 0.
                        int tw = (int)(dw / 4);
                        int th = (int)(dh / 4);
                        for (int ty = py - th; ty < py + th; ++ty)
                        {
                            for (int tx = px - tw; tx < px + tw; ++tx)
                            {
                                sumR += bmp.GetPixel(tx, ty).R;
                                sumG += bmp.GetPixel(tx, ty).G;
                                sumB += bmp.GetPixel(tx, ty).B;
                                ++dot;
                            }
                        }

                        // dot stays 0 when dw or dh is below 4, because tw or th truncates to 0
                        // and the loops never run; the division below would then fail, so the
                        // capture is rejected.
                        if (dot == 0)
                        {
                            MessageBox.Show("取り込み領域が小さすぎます", "", MessageBoxButtons.OK,
                                            MessageBoxIcon.Warning);

                            // 盤面の取り込みが小さすぎてダメだった
                            return false;
                        }

                        r[pos] = sumR / dot;
                        g[pos] = sumG / dot;
                        b[pos] = sumB / dot;
                        
                        ++pos;
                    }
                }
            }

            // 結果をファイルに書き込む
            using (StreamWriter sw = File.CreateText(rgbFile))
            {
                // One line per cell in row-major order, with the same index as pos above;
                // RGBToCode reads the lines in this order.
                for (int i = 0; i < capacity; ++i)
                {
                    string line = "" + r[i] + " " + g[i] + " " + b[i];
                    sw.WriteLine(line);
                }
            }

            return true;    // 成功
        }

        // パズルのRGB値別ファイルを盤面番号記録ファイルにする
        private void RGBToCode(string rgbFile, string txtFile)
        {
            int capacity = option.board.XSize * option.board.YSize; // 全ピース数
            int kind = option.board.kind;                           // パズルの種類

            // RGB値を3次元の座標と見てkindクラスに分割する初期化
            Cluster cluster = new Cluster(capacity, 3, kind);

            // 記録されたRGB値を読み込む
            cluster.load(rgbFile);

            // 読み込んだ値をkind個に分割する
            cluster.KMeans2(option.capture.repeatKMeans);

            // 分類の結果をメンバで保持しておく
            for (int i = 0; i < option.board.kind; ++i)
            {
                // GetMean fills mean with the centre of cluster i in R, G, B order, the order the
                // rgb file lines use.
                double[] mean = new double[3];
                cluster.GetMean(i, mean);

                int red = (int)mean[0];
                int green = (int)mean[1];
                int blue = (int)mean[2];

                // Shifted by one so cluster i lines up with board code i+1, as written below.
                pieceColor[i + 1] = Color.FromArgb(red, green, blue);
            }

            // 結果をファイルに書き込む
            using (StreamWriter sw = File.CreateText(txtFile))
            {
                // no walks the cells in the row-major order BmpToRGB wrote them, so GetGroup(no)
                // is the group of cell (x+1, y+1).
                int no = 0;
                for (int y = 0; y < option.board.YSize; ++y)
                {
                    string line = "";
                    for (int x = 0; x < option.board.XSize; ++x)
                    {
                        // 0を空白にしたいのでClusterクラスから戻ったら+1
                        int code = 1 + cluster.GetGroup(no);
                        // Codes are separated by spaces, with a trailing space, one board row per
                        // line.
                        line += code + " ";

                        ++no;
                    }
                    sw.WriteLine(line);
                }
            }
        }

        // テスト用ボタン
        private void button1_Click(object sender, EventArgs e)
        {
            // The designer hides and disables this button; when enabled it runs count boards from
            // MakeRandomPattern through the solver on the UI thread and logs the results.
            int count = 200;    // テスト件数

            int success = 0;

            // ログファイル名
            string logFile = execPath + @"\log.txt";

            // ログを付けて実際にテストを繰り返す
            using (StreamWriter sw = File.CreateText(logFile))
            {
                sw.WriteLine(DateTime.Now);

                for (int i = 0; i < count; ++i)
                {
                    // ランダムパターンを作る
                    board.MakeRandomPattern(i + 1);

                    // 探索アルゴリズムの準備
                    Solver solver = new Solver(option);

                    // 探索して解答の移動手順を取得
                    bool isExec = solver.Search(board, answer.moveList, this);
                    if (isExec)             // 成功した
                    {
                        // Debug information is written only for successful runs; failures show up
                        // only in the final tally.
                        sw.WriteLine(solver.debugInfo);     // 探索のデバッグ情報
                        ++success;
                    }
                }

                // The summary line reads like "try 200 suc 150", between the start and end
                // timestamps.
                sw.WriteLine("try " + count + " suc " + success);
                sw.WriteLine(DateTime.Now);
            }            
        }
    }
}
