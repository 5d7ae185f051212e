/*
 * Searches for a move sequence that clears the whole board by random sampling. Search runs up to
 * repeatNo independent attempts. Each attempt starts from the recovered board and, turn by turn,
 * runs samplingNo random playouts from every removable group, then commits the first resetInterval
 * moves of the best one to moveList. Playout leaves the board changed, and Replay rebuilds the
 * committed position by recovering and replaying moveList.
 */
using System;

namespace さめがめの解答
{
    /// <summary>
    /// ランダムなプレイアウトで盤面を全て消す手順を探索するクラス
    /// </summary>
    class Solver
    {
        private Option option;
        private Random rand = new Random();   // 再試行で別の結果が出るよう1つを使い続ける
        public string debugInfo = "";         // 探索のデバッグ情報

        private Board board;
        private FormMain form;
        private int playoutNo;                // プレイアウトの回数

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="option">オプション</param>
        public Solver(Option option)
        {
            this.option = option;
        }

        /// <summary>
        /// 盤面を全て消す手順を探索する（終了時の盤面は探索前の状態に戻る）
        /// </summary>
        /// <param name="board">盤面</param>
        /// <param name="moveList">消すかたまりの1マスの座標のリスト</param>
        /// <param name="form">中止命令とターン表示のフォーム</param>
        /// <returns>全て消す手順が見つかったかどうか</returns>
        public bool Search(Board board, PairList moveList, FormMain form)
        {
            this.board = board;
            this.form = form;
            playoutNo = 0;
            bool found = false;
            int attempt;
            int turn = 0;
            // If stopSearching is already set no attempt runs; after the loop attempt is one past
            // the last attempt run, so a solution on the first attempt reports attempt 1.
            for (attempt = 1; attempt <= option.search.repeatNo && !found && !form.stopSearching; attempt++)
            {
                found = Attempt(moveList, out turn);
            }
            // Returns the board to its loaded state, so the caller gets it unchanged and must
            // replay moveList to follow the answer.
            board.Recover();
            debugInfo = "attempt " + (attempt - 1) + " turn " + turn + " playout " + playoutNo;
            return found;
        }

        // 1回の試行（盤面の最初から手順を作る）
        private bool Attempt(PairList moveList, out int turn)
        {
            board.Recover();
            moveList.Clear();
            PairList posList = new PairList();
            PairList group = new PairList();
            PairList moves = new PairList();
            PairList bestMoves = new PairList();
            int x, y, gx, gy;
            for (turn = 1; turn <= option.search.turnLimit; turn++)
            {
                form.ShowTurnWorker(turn);

                // 1個だけ残った色があればもう消しきれない
                for (int k = 1; k <= option.board.kind; k++)
                {
                    // Only groups of two or more can be removed, so a colour with exactly one
                    // piece left can never be cleared.
                    if (board.GetNo(k) == 1) return false;
                }

                // 残っているかたまりごとにプレイアウトして一番良い手順を選ぶ
                Mark done = new Mark(board.GetWidth() + 2, board.GetHeight() + 2);
                board.GetPosList(posList);
                double best = double.MinValue;
                bestMoves.Clear();
                for (int i = 0; i < posList.Count; i++)
                {
                    posList.Get(i, out x, out y);
                    if (done[x, y]) continue;
                    int n = board.Check(x, y, group);
                    for (int j = 0; j < n; j++)
                    {
                        group.Get(j, out gx, out gy);
                        // Marking every cell of the group, even a lone piece, means each group is
                        // sampled only once, from whichever of its cells comes first in posList.
                        done[gx, gy] = true;
                    }
                    if (n <= 1) continue;

                    for (int s = 0; s < option.search.samplingNo; s++)
                    {
                        // Returning here leaves the board in mid-playout; the Recover in Search
                        // undoes it.
                        if (form.stopSearching) return false;
                        moves.Clear();
                        moves.Add(x, y);
                        double score = Playout(moves);
                        if (board.GetNo() == 0)
                        {
                            // 全て消えたので解答とする
                            for (int j = 0; j < moves.Count; j++)
                            {
                                moves.Get(j, out x, out y);
                                moveList.Add(x, y);
                            }
                            return true;
                        }
                        // best starts at double.MinValue, so the first playout always becomes the
                        // best, even with a negative noisy score.
                        if (score > best)
                        {
                            best = score;
                            bestMoves.Copy(moves);
                        }
                        // The playout changed the board, so the position after the committed moves
                        // is rebuilt before the next sample.
                        Replay(moveList);
                    }
                }

                // 消せるかたまりが無い
                if (bestMoves.Count == 0) return false;

                // 一番良いプレイアウトの最初のresetInterval手を進める
                for (int j = 0; j < bestMoves.Count && j < option.search.resetInterval; j++)
                {
                    bestMoves.Get(j, out x, out y);
                    board.Move(x, y);
                    moveList.Add(x, y);
                }
            }
            // The for loop leaves turn at turnLimit + 1, so this reports the last turn played.
            turn--;
            return false;
        }

        // movesの最初の手から消せなくなるまでランダムに消して評価値を返す（手はmovesに追加される）
        private double Playout(PairList moves)
        {
            PairList posList = new PairList();
            PairList group = new PairList();
            int x, y;
            moves.Get(0, out x, out y);
            int start = board.GetNo();
            double score = 0;
            for (; ; )
            {
                int n = board.Move(x, y);
                // A removed group of n pieces adds (n - 2) squared: 2 pieces add 0, 5 pieces add
                // 9.
                score += (n - 2) * (n - 2);

                // ランダムな位置から順に2個以上のかたまりを探す
                board.GetPosList(posList);
                int count = posList.Count;
                // Scanning from a random start and wrapping round picks the first group of two or
                // more after that point; with no pieces left Next(0) returns 0, the loop does not
                // run and the playout ends.
                int r = rand.Next(count);
                n = 0;
                for (int i = 0; i < count && n <= 1; i++)
                {
                    posList.Get((r + i) % count, out x, out y);
                    n = board.Check(x, y, group);
                }
                if (n <= 1) break;
                moves.Add(x, y);
            }
            playoutNo++;
            // The bonus rewards pieces removed during the playout, e.g. 200 down to 0 adds 200
            // times bonus; the total is then scaled by normal noise with mean nRndM and spread
            // nRndS.
            score += option.search.bonus * (start - board.GetNo());
            return score * NormalRandom(option.search.nRndM, option.search.nRndS);
        }

        // 初期状態からmoveListの手順を再現する
        private void Replay(PairList moveList)
        {
            board.Recover();
            int x, y;
            for (int i = 0; i < moveList.Count; i++)
            {
                moveList.Get(i, out x, out y);
                board.Move(x, y);
            }
        }

        // 正規乱数（Box-Muller法）
        private double NormalRandom(double m, double s)
        {
            // Subtracting from 1 keeps u1 in (0, 1], so Log never sees zero; u1 of 1 makes the
            // result exactly m.
            double u1 = 1.0 - rand.NextDouble();
            double u2 = rand.NextDouble();
            return m + s * Math.Sqrt(-2.0 * Math.Log(u1)) * Math.Cos(2.0 * Math.PI * u2);
        }
    }
}
