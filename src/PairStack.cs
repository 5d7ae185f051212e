/*
 * Stores pairs of ints in two parallel Stack<int>s that are always pushed and popped together, so
 * they stay in step; Board.Check uses it as the work stack for its flood fill.
 */
using System.Collections.Generic;

namespace さめがめの解答
{
    internal class PairStack
    {
        private Stack<int> first;
        private Stack<int> second;

        public PairStack()
        {
            first = new Stack<int>();
            second = new Stack<int>();
        }

        public void Clear()
        {
            first.Clear();
            second.Clear();
        }

        public void Push(int a, int b)
        {
            first.Push(a);
            second.Push(b);
        }

        public void Pop(out int a, out int b)
        {
            a = first.Pop();
            b = second.Pop();
        }

        public int Count
        {
            get { return first.Count; }
        }
    }
}
