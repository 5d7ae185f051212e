/*
 * Tests Board's removal, falling, column-closing and recovery rules on a small board. Load writes
 * rows of space-separated colour codes to a temporary file for Board to read. Rows reads the board
 * back as one string per row, each ending in '/', with 0 for an empty cell.
 */
using System.IO;
using Xunit;

namespace さめがめの解答.Tests
{
    public class BoardTests
    {
        // 行ごとの文字列から盤面を読み込む
        internal static Board Load(int width, int kind, params string[] rows)
        {
            string file = Path.GetTempFileName();
            File.WriteAllLines(file, rows);
            Board board = new Board(width, rows.Length, kind);
            board.LoadFromFile(file);
            File.Delete(file);
            return board;
        }

        /// <summary>
        /// Coordinates are 1-based, so the loops run from 1 to the width and height.
        /// </summary>
        internal static string Rows(Board board)
        {
            string text = "";
            for (int y = 1; y <= board.GetHeight(); y++)
            {
                for (int x = 1; x <= board.GetWidth(); x++) text += board[x, y];
                text += "/";
            }
            return text;
        }

        [Fact]
        public void Move_RemovesOnlyGroupsOfTwoOrMore_AndCounts()
        {
            // Rows 2114/3114/3112: colour 1 fills columns 2 and 3 as one group of six, and the 2
            // at the top left has no same-colour neighbour.
            Board board = Load(4, 4, "2 1 1 4", "3 1 1 4", "3 1 1 2");

            Assert.Equal(Board.SCORE_FAIL, board.Move(1, 1));   // 孤立したコマ
            Assert.Equal(12, board.GetNo());

            Assert.Equal(6, board.Move(2, 1));
            Assert.Equal(6, board.GetNo());
            Assert.Equal(0, board.GetNo(1));
            Assert.Equal(2, board.GetNo(3));

            Assert.Equal(Board.SCORE_FAIL, board.Move(4, 3));   // 空いたマス
            Assert.Equal(6, board.GetNo());
        }

        [Fact]
        public void Move_DropsPiecesAndClosesEmptyColumnsToTheLeft()
        {
            Board board = Load(4, 4, "2 1 1 4", "3 1 1 4", "3 1 1 2");

            // 隣り合う2列が一度に空いても右の列が左に詰まる
            board.Move(2, 3);
            // Removing the six 1s empties columns 2 and 3, and column 4 moves two places left.
            Assert.Equal("2400/3400/3200/", Rows(board));

            // 上のコマが落ちる
            board.Move(1, 3);
            // The two 3s in column 1 go and the 2 above them falls to the bottom row.
            Assert.Equal("0400/0400/2200/", Rows(board));
            Assert.Equal(4, board.GetNo());
        }

        [Fact]
        public void Recover_RestoresTheLoadedBoardAndCounts()
        {
            Board board = Load(4, 4, "2 1 1 4", "3 1 1 4", "3 1 1 2");
            board.Move(2, 3);
            board.Move(1, 3);

            board.Recover();

            Assert.Equal("2114/3114/3112/", Rows(board));
            Assert.Equal(12, board.GetNo());
            Assert.Equal(6, board.GetNo(1));
            Assert.Equal(2, board.GetNo(4));
        }
    }
}
