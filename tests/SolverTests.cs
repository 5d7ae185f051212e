/*
 * Tests Search against a real main window, which supplies the option and the stopSearching flag.
 * The tests cover a solvable random board, boards that no move order can clear, and a stop set
 * from a timer thread. Each test checks that the board is back as loaded afterwards.
 */
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;

namespace さめがめの解答.Tests
{
    public class SolverTests
    {
        [Fact]
        public void Search_FindsMovesThatClearTheBoard_AndLeavesItLoaded()
        {
            using (FormMain form = FormTests.Open())
            {
                Board board = new Board(20, 10, 4);
                board.MakeRandomPattern(1);
                string loaded = BoardTests.Rows(board);
                PairList moveList = new PairList();

                Assert.True(new Solver(FormTests.Get<Option>(form, "option")).Search(board, moveList, form));

                Assert.Equal(loaded, BoardTests.Rows(board));
                Assert.Equal(200, board.GetNo());
                int x, y;
                for (int i = 0; i < moveList.Count; i++)
                {
                    moveList.Get(i, out x, out y);
                    // Every move must remove more than one piece when replayed from the loaded
                    // board.
                    Assert.True(board.Move(x, y) > 1);
                }
                Assert.Equal(0, board.GetNo());
            }
        }

        [Fact]
        public void Search_FailsWhereNoMovesClearTheBoard()
        {
            using (FormMain form = FormTests.Open())
            {
                Option option = FormTests.Get<Option>(form, "option");
                PairList moveList = new PairList();
                // 消せる手はあるが、どの順でも1列が残る
                option.board.kind = 2;
                // Removing 11 leaves 2122 and then 21; removing 22 first leaves 1121 and then 21,
                // so two pieces always stay.
                Board board = BoardTests.Load(6, 2, "1 1 2 1 2 2");
                Assert.False(new Solver(option).Search(board, moveList, form));
                Assert.Equal("112122/", BoardTests.Rows(board));
                Assert.Equal(6, board.GetNo());

                // 1個だけの色があれば試すまでもない
                option.board.kind = 3;
                // Colour 2 has a single piece, so every attempt fails at its first check.
                board = BoardTests.Load(4, 3, "1 1 2 3", "1 1 3 3");
                Assert.False(new Solver(option).Search(board, moveList, form));
                Assert.Equal(8, board.GetNo());
            }
        }

        [Fact]
        public void Search_StopsSoonAfterStopSearchingIsSet()
        {
            using (FormMain form = FormTests.Open())
            {
                Option option = FormTests.Get<Option>(form, "option");
                option.board.kind = 8;
                // A sampling count this large keeps the first turn busy until the stop flag is
                // seen.
                option.search.samplingNo = 1000000;
                Board board = new Board(30, 20, 8);
                board.MakeRandomPattern(1);
                string loaded = BoardTests.Rows(board);

                Stopwatch watch = Stopwatch.StartNew();
                // Due after 300 ms with period -1, the timer fires once on a pool thread.
                using (new System.Threading.Timer(state => form.stopSearching = true, null, 300, -1))
                {
                    Assert.False(new Solver(option).Search(board, new PairList(), form));
                }

                Assert.InRange(watch.ElapsedMilliseconds, 300, 2000);
                Assert.Equal(loaded, BoardTests.Rows(board));
                // The search never gets past its first turn.
                Assert.Equal("ターン: 1", FormTests.Find<Label>(form, "labelTurn").Text);
            }
        }
    }
}
