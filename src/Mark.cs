namespace さめがめの解答
{
    /// <summary>
    /// マスごとの印（塗りつぶしの済み印やハイライト）を管理するクラス
    /// </summary>
    class Mark
    {
        private bool[,] value;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="width">幅（枠を含む）</param>
        /// <param name="height">高さ（枠を含む）</param>
        public Mark(int width, int height)
        {
            value = new bool[width, height];
        }

        /// <summary>
        /// 各マスの印の設定／取り出し
        /// </summary>
        public bool this[int x, int y]
        {
            get { return value[x, y]; }
            set { this.value[x, y] = value; }
        }

        /// <summary>
        /// 全ての印を消す
        /// </summary>
        public void Clear()
        {
            System.Array.Clear(value, 0, value.Length);
        }
    }
}
