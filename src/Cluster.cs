/*
 * Splits a fixed number of multi-dimensional points into kind groups with k-means, and keeps the
 * run with the smallest total squared error. load fills the shared point array from a text file.
 * KMeans2 then repeatedly seeds the shared mean array from randomly chosen distinct points and
 * calls KMeans, which alternates Nearest-based assignment with center updates until the assignment
 * settles. After that, the best mean and group arrays are copied back, so GetMean and GetGroup
 * report that best run.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace さめがめの解答
{
    /// <summary>
    /// 多次元の点をk-means法でkind個のグループに分けるクラス
    /// </summary>
    class Cluster
    {
        private int capacity;       // 点の個数
        private int dim;            // 点の次元
        private int kind;           // グループの数
        private double[,] point;    // 点の座標
        private double[,] mean;     // グループの中心
        private int[] group;        // 点の属するグループ
        private Random rand = new Random();

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="capacity">点の個数</param>
        /// <param name="dim">点の次元</param>
        /// <param name="kind">グループの数</param>
        public Cluster(int capacity, int dim, int kind)
        {
            this.capacity = capacity;
            this.dim = dim;
            this.kind = kind;
            point = new double[capacity, dim];
            mean = new double[kind, dim];
            group = new int[capacity];
        }

        /// <summary>
        /// ファイルから点を読み込む（1行に1点、値は空白区切り）
        /// </summary>
        /// <param name="fileName">ファイル名</param>
        public void load(string fileName)
        {
            using (StreamReader sr = File.OpenText(fileName))
            {
                for (int i = 0; i < capacity; i++)
                {
                    // Each line must hold at least dim fields separated by single spaces; fields
                    // beyond dim are ignored.
                    string[] co = sr.ReadLine().Split(' ');
                    for (int d = 0; d < dim; d++)
                    {
                        point[i, d] = double.Parse(co[d]);
                    }
                }
            }
        }

        /// <summary>
        /// 初期値を変えてk-meansをrepeat回行い、二乗誤差の総和が最小の結果を残す
        /// </summary>
        /// <param name="repeat">繰り返し回数</param>
        public void KMeans2(int repeat)
        {
            // 初期値の候補は重複のない点
            List<int> distinct = new List<int>();
            // Points are compared by exact zero squared distance, so for (1,2), (1,2), (3,4) the
            // candidate list is indices 0 and 2, and duplicates never become separate initial
            // centers.
            for (int i = 0; i < capacity; i++)
            {
                bool same = false;
                foreach (int j in distinct)
                {
                    if (Distance(point, i, point, j) == 0)
                    {
                        same = true;
                        break;
                    }
                }
                if (!same) distinct.Add(i);
            }

            double best = double.MaxValue;
            double[,] bestMean = new double[kind, dim];
            int[] bestGroup = new int[capacity];
            for (int r = 0; r < repeat; r++)
            {
                // 重複のない点からランダムにkind個を選んで中心とする
                List<int> candidate = new List<int>(distinct);
                for (int k = 0; k < kind; k++)
                {
                    int c = rand.Next(candidate.Count);
                    for (int d = 0; d < dim; d++) mean[k, d] = point[candidate[c], d];
                    // The last remaining candidate is never removed, so with kind 3 and only 2
                    // distinct points, two centers start on the same point.
                    if (candidate.Count > 1) candidate.RemoveAt(c);
                }

                double sum = KMeans();
                if (sum < best)
                {
                    best = sum;
                    // Array.Copy treats the two-dimensional arrays as flat row-major sequences, so
                    // mean.Length copies every coordinate of every center.
                    Array.Copy(mean, bestMean, mean.Length);
                    Array.Copy(group, bestGroup, group.Length);
                }
            }
            // Restores the lowest-error run rather than the last one; with repeat 0 every center
            // is left as the zero vector and every point in group 0.
            Array.Copy(bestMean, mean, mean.Length);
            Array.Copy(bestGroup, group, group.Length);
        }

        // 割り当てが変わらなくなるまで割り当てと中心の更新を繰り返し、二乗誤差の総和を返す
        private double KMeans()
        {
            // Setting -1 makes every point count as changed on the first pass, so centers are
            // recomputed at least once.
            for (int i = 0; i < capacity; i++) group[i] = -1;

            bool changed = true;
            // Stops after a pass in which no point changes group; the center update in that pass
            // reproduces the same means.
            while (changed)
            {
                changed = false;
                // 一番近い中心に割り当てる
                for (int i = 0; i < capacity; i++)
                {
                    int g = Nearest(i);
                    if (g != group[i])
                    {
                        group[i] = g;
                        changed = true;
                    }
                }

                // 中心を更新する（点を失ったグループは中心をそのままにする）
                for (int k = 0; k < kind; k++)
                {
                    int n = 0;
                    double[] sum = new double[dim];
                    for (int i = 0; i < capacity; i++)
                    {
                        if (group[i] != k) continue;
                        n++;
                        for (int d = 0; d < dim; d++) sum[d] += point[i, d];
                    }
                    // A group with no points keeps its previous center, which avoids dividing by
                    // zero and lets it win points back on the next pass.
                    if (n == 0) continue;
                    for (int d = 0; d < dim; d++) mean[k, d] = sum[d] / n;
                }
            }

            double total = 0;
            // This total squared error is the value KMeans2 compares across runs.
            for (int i = 0; i < capacity; i++) total += Distance(point, i, mean, group[i]);
            return total;
        }

        // 点iに一番近い中心の番号
        private int Nearest(int i)
        {
            int g = 0;
            double min = double.MaxValue;
            for (int k = 0; k < kind; k++)
            {
                double dist = Distance(point, i, mean, k);
                // Strict less-than sends ties to the lower-numbered center: a point equally far
                // from centers 1 and 3 joins 1.
                if (dist < min)
                {
                    min = dist;
                    g = k;
                }
            }
            return g;
        }

        // 点の集まりaのi番目と集まりbのj番目の距離の二乗
        private double Distance(double[,] a, int i, double[,] b, int j)
        {
            // Returns the squared distance without a square root, which is enough for comparisons;
            // (0,0) to (3,4) gives 25.
            double total = 0;
            for (int d = 0; d < dim; d++)
            {
                double diff = a[i, d] - b[j, d];
                total += diff * diff;
            }
            return total;
        }

        /// <summary>
        /// グループの中心を返す
        /// </summary>
        /// <param name="i">グループの番号</param>
        /// <param name="mean">中心の座標</param>
        public void GetMean(int i, double[] mean)
        {
            // The caller's array must have at least dim elements.
            for (int d = 0; d < dim; d++) mean[d] = this.mean[i, d];
        }

        /// <summary>
        /// 点の属するグループを返す
        /// </summary>
        /// <param name="no">点の番号</param>
        /// <returns>グループの番号(0～kind-1)</returns>
        public int GetGroup(int no)
        {
            // Meaningful after KMeans2; before it every entry is 0.
            return group[no];
        }
    }
}
