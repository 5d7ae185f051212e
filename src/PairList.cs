using System.Collections.Generic;

namespace さめがめの解答
{
    /// <summary>
    /// Pairのリスト
    /// </summary>
    internal class PairList
    {
        /// <summary>
        /// Parallel lists hold the two halves of each pair at the same index. Only Add and Clear
        /// change them, so their lengths always match.
        /// </summary>
        private List<int> first;
        private List<int> second;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public PairList()
        {
            first = new List<int>();
            second = new List<int>();
        }

        /// <summary>
        /// 長さを返す
        /// </summary>
        /// <returns></returns>
        public int Count
        {
            get { return first.Count; }
        }

        /// <summary>
        /// リストをクリアする
        /// </summary>
        public void Clear()
        {
            first.Clear();
            second.Clear();
        }

        /// <summary>
        /// pairをリストに追加する
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        public void Add(int a, int b)
        {
            first.Add(a);
            second.Add(b);
        }

        /// <summary>
        /// リストから指定座標のpairを取り出す
        /// </summary>
        /// <param name="pos"></param>
        /// <param name="a"></param>
        /// <param name="b"></param>
        public void Get(int pos, out int a, out int b)
        {
            // An index outside 0 to Count-1 throws ArgumentOutOfRangeException.
            a = first[pos];
            b = second[pos];
        }

        /// <summary>
        /// リストの複製を作る
        /// </summary>
        /// <param name="source"></param>
        public void Copy(PairList source)
        {
            // Any old contents are discarded before the copy, so afterwards this list holds
            // exactly the pairs of source, in the same order.
            this.Clear();
            int a, b;
            for (int i = 0; i < source.Count; i++)
            {
                source.Get(i, out a, out b);
                this.Add(a, b);
            }
        }

    }
}
