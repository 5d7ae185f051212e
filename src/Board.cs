/*
 * Models a samegame board as a grid of colour numbers with an empty border, per-colour counts and
 * a single backup slot. LoadFromFile or MakeRandomPattern fill the grid, rebuild the counts with
 * CountNo and save the state with Backup. Move runs Check to flood-fill the clicked cluster,
 * Delete to clear it and update the counts, and Slide to drop blocks down and close empty columns
 * to the left. Row y = height is the bottom and column 1 the leftmost, and several scans rely on
 * blocks being packed toward that corner. Recover returns to the last Backup.
 */
using System.Collections.Generic;
using System.IO;

namespace さめがめの解答
{
    /// <summary>
    /// 色の並び（さめがめの解答）を管理するクラス
    /// </summary>
    class Board
    {
        /// <summary>
        /// Move returns this, and Check returns it for an empty cell, when nothing can be removed.
        /// </summary>
        public const int SCORE_FAIL = -1;
        /// <summary>
        /// Colour 0 means an empty cell; the same value is also used as the index of the total in
        /// no and as the top border row in SortPosX.
        /// </summary>
        public const int KIND_NULL = 0;
        private int width, height;
        private int kind;
        private Mark mark;
        private int[,] value;
        /// <summary>
        /// Neighbour offsets filled in the constructor: up, left, right, down.
        /// </summary>
        private int[] ox, oy;
        /// <summary>
        /// Index 0 holds the total number of remaining blocks, and indexes 1..kind hold the count
        /// for each colour.
        /// </summary>
        private int[] no;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="width">幅</param>
        /// <param name="height">高さ</param>
        /// <param name="kind">色の種類数</param>
        public Board(int width, int height, int kind)
        {
            this.width = width;
            this.height = height;
            this.kind = kind;
            // One extra cell on every side forms a border that stays empty, so Check can look at
            // the neighbours of edge cells without going out of range.
            value = new int[width + 2, height + 2];
            mark = new Mark(width + 2, height + 2);
            ox = new int[4];
            oy = new int[4];
            ox[0] = 0;
            oy[0] = -1;
            ox[1] = -1;
            oy[1] = 0;
            ox[2] = 1;
            oy[2] = 0;
            ox[3] = 0;
            oy[3] = 1;
            no = new int[kind + 1];

            // バックアップ用データの作成
            backupData.value = new int[width + 2, height + 2];
            // The backup arrays have the same shape as the live arrays, so Backup and Recover can
            // copy index for index.
            backupData.no = new int[kind + 1];
        }

        /// <summary>
        /// ボードの各マスへの色の割り当て／取り出し
        /// </summary>
        public int this[int x, int y]
        {
            get { return value[x, y]; }
            set { this.value[x, y] = value; }
        }

        /// <summary>
        /// ボードに残っているマスの個数を返す
        /// </summary>
        /// <returns>マスの個数</returns>
        public int GetNo()
        {
            return no[Board.KIND_NULL];
        }

        /// <summary>
        /// ボードに指定色のマスが何個残っているかを返す
        /// </summary>
        /// <param name="kind">色</param>
        /// <returns>指定色のマスの個数</returns>
        public int GetNo(int kind)
        {
            return no[kind];
        }

        /// <summary>
        /// ボードに残っているマスの座標をリストで返す
        /// </summary>
        /// <param name="posList">マス座標リスト</param>
        public void GetPosList(PairList posList)
        {
            posList.Clear();
            for (int xi = 1; xi <= width; xi++)
            {
                // Columns are packed to the left, so an empty bottom cell means this column and
                // every column to its right are empty.
                if (value[xi, height] == Board.KIND_NULL) return;
                for (int yi = height; yi >= 1; yi--)
                {
                    // Blocks are packed downward, so the first empty cell going up ends the
                    // column.
                    if (value[xi, yi] == Board.KIND_NULL) break;
                    posList.Add(xi, yi);
                }
            }
        }

        /// <summary>
        /// ボード（上下左右の枠は含まない）の幅を返す
        /// </summary>
        /// <returns>ボードの幅</returns>
        public int GetWidth()
        {
            return width;
        }

        /// <summary>
        /// ボード（上下左右の枠は含まない）の高さを返す
        /// </summary>
        /// <returns></returns>
        public int GetHeight()
        {
            return height;
        }

        /// <summary>
        /// ボード（上下左右の枠は含まない）をファイルから読み込む
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        public void LoadFromFile(string fileName)
        {
            using (StreamReader sr = File.OpenText(fileName))
            {
                string st;
                string[] co;
                for (int yi = 1; yi <= height; yi++)
                {
                    st = sr.ReadLine();
                    co = st.Split(' ');
                    for (int xi = 1; xi <= width; xi++)
                    {
                        // Each of the height lines must hold width space-separated numbers;
                        // int.Parse throws on a non-number, and a short line makes co[xi - 1]
                        // throw.
                        value[xi, yi] = int.Parse(co[xi - 1]);
                    }
                }

                CountNo();
                // Counts are rebuilt before the backup, so Recover also restores the correct
                // totals.
                Backup();
            }
        }

        /// <summary>
        /// 色の並びの指定位置のブロックをクリックしたときの動き
        /// </summary>
        /// <param name="x">x座標</param>
        /// <param name="y">y座標</param>
        /// <returns>消したブロック数</returns>
        public int Move(int x, int y)
        {
            PairList posXY = new PairList();
            // A lone block gives size 1 and an empty cell gives SCORE_FAIL, so only clusters of
            // two or more are removed.
            if (Check(x, y, posXY) <= 1) return Board.SCORE_FAIL;
            Delete(posXY);
            Slide(posXY);
            // posXY still holds the removed cells, so its length is the number of blocks removed.
            return posXY.Count;
        }

        /// <summary>
        /// 色のかたまり（上下左右に同じ色があるかどうか）をチェックする
        /// </summary>
        /// <param name="x">x座標</param>
        /// <param name="y">y座標</param>
        /// <param name="posXY">かたまりの座標</param>
        /// <returns>かたまりの大きさ</returns>
        public int Check(int x, int y, PairList posXY)
        {
            PairStack stack = new PairStack();
            int wx, wy;
            posXY.Clear();
            // Past the next check v is never 0, so the empty border cells never match and the
            // search stays inside the board.
            int v = value[x, y];
            if (v == Board.KIND_NULL) return Board.SCORE_FAIL;

            mark.Clear();
            stack.Clear();
            stack.Push(x, y);
            while (stack.Count != 0)
            {
                stack.Pop(out x, out y);
                // A cell can be pushed more than once before it is popped; testing the mark on pop
                // makes each cell enter posXY only once.
                if (!mark[x, y])
                {
                    mark[x, y] = true;
                    posXY.Add(x, y);
                    for (int i = 0; i < 4; i++)
                    {
                        wx = x + ox[i];
                        wy = y + oy[i];
                        if (!mark[wx, wy] && value[wx, wy] == v)
                        {
                            stack.Push(wx, wy);
                        }
                    }
                }
            }

            return posXY.Count;
        }

        // 消す
        void Delete(PairList posXY)
        {
            int x, y;
            // Every cell of a cluster has the same colour, so the first entry gives the colour to
            // decrement; posXY must not be empty.
            posXY.Get(0, out x, out y);
            int k = value[x, y];
            int n = posXY.Count;
            this.no[k] -= n;
            this.no[Board.KIND_NULL] -= n;

            for (int i = 0; i < n; i++)
            {
                posXY.Get(i, out x, out y);
                value[x, y] = Board.KIND_NULL;
            }
        }

        // ブロックを落としてつめる
        void Slide(PairList p)
        {
            List<int> posX = new List<int>();
            // Gravity runs before compaction because SlideX detects an empty column by its bottom
            // cell.
            SortPosX(p, posX);
            SlideY(posX);
            SlideX(posX);
        }

        // 消した位置のX座標を並び替える
        void SortPosX(PairList posXY, List<int> posX)
        {
            posX.Clear();
            mark.Clear();

            int x, y;
            for (int i = 0; i < posXY.Count; i++)
            {
                posXY.Get(i, out x, out y);
                // Row 0 of mark is the top border row, reused here as one seen flag per column;
                // for example, removed cells (3,5), (2,5), (3,4) give posX [2, 3].
                if (!mark[x, Board.KIND_NULL])
                {
                    mark[x, Board.KIND_NULL] = true;
                    posX.Add(x);
                }
            }

            posX.Sort();
        }

        // Y軸方向へのスライド
        void SlideY(List<int> posX)
        {
            List<int> stack = new List<int>();
            int x, y;

            for (int i = 0; i < posX.Count; i++)
            {
                x = posX[i];
                stack.Clear();
                // Non-empty colours are gathered from the bottom up and the column is cleared;
                // with height 4, y1 = A and y3 = B give the stack [B, A], written back as y4 = B
                // and y3 = A.
                for (y = height; y >= 1; y--)
                {
                    if (value[x, y] != Board.KIND_NULL) stack.Add(value[x, y]);
                    value[x, y] = Board.KIND_NULL;
                }
                for (y = 0; y < stack.Count; y++)
                {
                    value[x, height - y] = stack[y];
                }
            }
        }

        // X軸方向へのスライド
        void SlideX(List<int> posX)
        {
            int x;
            int n = posX.Count;
            for (int i = 0; i < n; i++)
            {
                x = posX[i];
                // After SlideY a column is empty when its bottom cell is empty.
                if (value[x, height] == Board.KIND_NULL)
                {
                    for (int xx = x; xx <= width; xx++)
                    {
                        // When xx = width, the copy reads the empty right border, so the last
                        // column becomes empty.
                        for (int yy = 1; yy <= height; yy++) value[xx, yy] = value[xx + 1, yy];
                    }

                    // Later columns have moved one place left, so their entries are decremented;
                    // with posX [2, 3] and both columns emptied, column 2 is removed, posX[1]
                    // becomes 2, and the next pass removes the empty column that shifted into 2.
                    for (int j = i + 1; j < n; j++)
                    {
                        --posX[j];
                    }
                }
            }
        }

        /// <summary>
        /// Holds one saved copy of the inner cells and the counts; its arrays are created in the
        /// constructor.
        /// </summary>
        BackupData backupData;

        // 構造体によるバックアップ
        struct BackupData
        {
            public int[,] value;
            public int[] no;
        }

        /// <summary>
        /// ボード全体をバックアップする
        /// </summary>
        public void Backup()
        {
            // Only the inner width by height cells and the kind + 1 counts are copied, overwriting
            // the previous backup.
            for (int yi = 1; yi <= height; yi++)
            {
                for (int xi = 1; xi <= width; xi++)
                {
                    backupData.value[xi, yi] = value[xi, yi];
                }
            }
            for (int i = 0; i <= kind; i++)
            {
                backupData.no[i] = no[i];
            }
        }

        /// <summary>
        /// バックアップした状態にボード全体を戻す
        /// </summary>
        public void Recover()
        {
            // The backup itself is left unchanged, so calling Recover again returns to the same
            // saved state.
            for (int yi = 1; yi <= height; yi++)
            {
                for (int xi = 1; xi <= width; xi++)
                {
                    value[xi, yi] = backupData.value[xi, yi];
                }
            }
            for (int i = 0; i <= kind; i++)
            {
                no[i] = backupData.no[i];
            }
        }

        /// <summary>
        /// しっかりと各マスにおける色の個数を確認し直す
        /// </summary>
        private void CountNo()
        {
            for (int i = 0; i <= kind; i++) no[i] = 0;

            for (int xi = 1; xi <= width; xi++)
            {
                // Like GetPosList, this scan assumes the board is packed down and to the left.
                if (value[xi, height] == Board.KIND_NULL) break;
                for (int yi = height; yi >= 1; yi--)
                {
                    if (value[xi, yi] == Board.KIND_NULL) break;
                    no[value[xi, yi]]++; // ここでのnoは番号を数えるのではなく、種類ごとのマスの個数を勘定する
                }
            }

            no[Board.KIND_NULL] = 0;
            // The total in no[0] is the sum of the per-colour counts.
            for (int i = 1; i <= kind; i++) no[Board.KIND_NULL] += no[i];
        }

        /// <summary>
        /// 一定の乱数を利用してランダムにボードの色を配色する
        /// </summary>
        /// <param name="seed">乱数のseed</param>
        public void MakeRandomPattern(int seed)
        {
            // A seeded System.Random yields a repeatable sequence, so the same seed rebuilds the
            // same board.
            System.Random rand = new System.Random(seed);
            for (int yi = 1; yi <= height; yi++)
            {
                for (int xi = 1; xi <= width; xi++)
                {
                    // Next(kind) returns 0..kind-1, so every cell gets a colour from 1 to kind and
                    // none starts empty.
                    value[xi, yi] = rand.Next(kind) + 1;
                }
            }
            CountNo();
            Backup();
        }
    }
}
