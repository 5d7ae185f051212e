/*
 * Drives the main window, the capture window and the options dialog as a user would, reaching
 * private fields and methods by name through reflection. Recognise draws a bitmap from a random
 * Board pattern, passes it through the form's image-reading steps and returns the pattern, so
 * tests can compare it with the board the form read. All tests share the option.xml beside the
 * executable, and the options test restores its text afterwards. Fixed temporary file names mean
 * each run overwrites the files of the previous run.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace さめがめの解答.Tests
{
    public class FormTests
    {
        const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
        /// <summary>
        /// Indexed by colour code minus 1, so codes 1 to 4 each get a distinct colour.
        /// </summary>
        static readonly Color[] colors = { Color.Red, Color.Lime, Color.Blue, Color.Yellow };

        // 実行ファイルの横のoption.xmlでメインフォームを開く
        internal static FormMain Open()
        {
            FormMain form = new FormMain();
            form.Show();
            // DoEvents lets the window's pending messages, such as load and layout, run before
            // tests inspect its controls.
            Application.DoEvents();
            return form;
        }

        internal static T Get<T>(object target, string name)
        {
            // A wrong name makes GetField return null, and the call then fails with
            // NullReferenceException, failing the test.
            return (T)target.GetType().GetField(name, Any).GetValue(target);
        }

        internal static T Find<T>(Control form, string name) where T : Control
        {
            // Searches nested controls too; a missing name throws IndexOutOfRangeException.
            return (T)form.Controls.Find(name, true)[0];
        }

        static object Call(object target, string name, params object[] args)
        {
            return target.GetType().GetMethod(name, Any).Invoke(target, args);
        }

        static string Temp(string name)
        {
            return Path.Combine(Path.GetTempPath(), "samegame_" + name);
        }

        // 取り込んだ後の処理(buttonCapture_Click と同じ順)を作った画像で行い、盤面の模様を返す
        static Board Recognise(FormMain form)
        {
            Board pattern = new Board(20, 10, 4);
            pattern.MakeRandomPattern(2);
            string bmpFile = Temp("puzzle.bmp");
            using (Bitmap bmp = new Bitmap(20 * 16, 10 * 16))
            using (Graphics g = Graphics.FromImage(bmp))
            {
                // Each board cell becomes a 16 by 16 pixel square, giving a 320 by 160 image.
                for (int y = 1; y <= 10; y++)
                    for (int x = 1; x <= 20; x++)
                        g.FillRectangle(new SolidBrush(colors[pattern[x, y] - 1]), (x - 1) * 16, (y - 1) * 16, 16, 16);
                bmp.Save(bmpFile);
            }

            // Each step reads the file the previous step wrote: the bitmap, then rgb.txt, then
            // puzzle.txt.
            Assert.True((bool)Call(form, "BmpToRGB", bmpFile, Temp("rgb.txt")));
            Call(form, "RGBToCode", Temp("rgb.txt"), Temp("puzzle.txt"));
            Get<Board>(form, "board").LoadFromFile(Temp("puzzle.txt"));
            Call(form, "GetPieceImage", bmpFile);
            form.DisplayBoardWorker();
            return pattern;
        }

        static void Mouse(Control box, string name, int x, int y)
        {
            // Calls the protected OnMouse handlers directly with the left button, one click and no
            // wheel delta, bypassing window messages.
            Call(box, name, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        [Fact]
        public void Start_ShowsTheEmptyBoard_AndExitCloses()
        {
            FormMain form = Open();
            // The picture width grows by 25 per board column, plus 2, as the XSize 15 check in the
            // options test also shows.
            Assert.Equal(25 * 20 + 2, Find<PictureBox>(form, "pictureBoxBoard").Width);
            Assert.Equal("画像の取り込み", Find<Button>(form, "buttonCapture").Text);

            ToolStripMenuItem file = (ToolStripMenuItem)Find<MenuStrip>(form, "menuStrip1").Items[0];
            file.DropDownItems[0].PerformClick();
            Assert.True(form.IsDisposed);
        }

        [Fact]
        public void Capture_SavesTheDraggedFrame_AndAClickKeepsTheWindow()
        {
            string bmpFile = Temp("capture.bmp");
            File.Delete(bmpFile);
            using (FormCapture capture = new FormCapture())
            {
                capture.SetBmpFile(bmpFile, false);
                capture.Show();
                Application.DoEvents();
                Control box = capture.Controls[0];

                // A press and release at one point selects no area, so the window must stay open
                // with Execute false.
                Mouse(box, "OnMouseDown", 10, 10);
                Mouse(box, "OnMouseUp", 10, 10);
                Assert.False(capture.Execute);
                Assert.True(capture.Visible);

                // Dragging up and left from (60, 40) to (10, 10) must still save a 50 by 30 image.
                Mouse(box, "OnMouseDown", 60, 40);
                Mouse(box, "OnMouseMove", 10, 10);
                Mouse(box, "OnMouseUp", 10, 10);
                Assert.True(capture.Execute);
                using (Bitmap saved = new Bitmap(bmpFile))
                {
                    Assert.Equal(new Size(50, 30), saved.Size);
                }
            }
        }

        [Fact]
        public void Recognise_ReadsTheBoardPatternAndShowsIt()
        {
            using (FormMain form = Open())
            {
                Board pattern = Recognise(form);
                Board board = Get<Board>(form, "board");

                // 色の番号の付け方は問わず、同じ模様であること
                int[] code = new int[5];
                for (int y = 1; y <= 10; y++)
                    for (int x = 1; x <= 20; x++)
                    {
                        // Maps each pattern code to the board code first seen with it; every later
                        // cell must agree, and four distinct mapped codes rule out two colours
                        // merging. Index 0 stays unused because codes start at 1.
                        if (code[pattern[x, y]] == 0) code[pattern[x, y]] = board[x, y];
                        Assert.Equal(code[pattern[x, y]], board[x, y]);
                    }
                Assert.Equal(4, code.Skip(1).Distinct().Count());
                Assert.Equal("コマ数: 200", Find<Label>(form, "labelRemain").Text);
            }
        }

        [Fact]
        public void Step_PlaysTheAnswerForwardAndBack()
        {
            using (FormMain form = Open())
            {
                Recognise(form);
                Board board = Get<Board>(form, "board");
                FieldInfo answerField = typeof(FormMain).GetField("answer", Any);
                object answer = answerField.GetValue(form);
                PairList moveList = Get<PairList>(answer, "moveList");
                // Search leaves the board as loaded, so stepping starts from 200 pieces.
                Assert.True(new Solver(Get<Option>(form, "option")).Search(board, moveList, form));
                // answer is written back through answerField because GetValue returns a boxed copy
                // when the field holds a value type, and the reset of pos would otherwise be lost.
                answer.GetType().GetField("pos").SetValue(answer, 0);
                answerField.SetValue(form, answer);

                Button next = Find<Button>(form, "buttonNext");
                Label remain = Find<Label>(form, "labelRemain");
                next.PerformClick();
                string first = remain.Text;
                Assert.NotEqual("コマ数: 200", first);
                next.PerformClick();
                Find<Button>(form, "buttonPrevious").PerformClick();
                Assert.Equal(first, remain.Text);

                // One move is already applied, so clicking Count more times also expects a click
                // past the last move to leave the board cleared.
                for (int i = 0; i < moveList.Count; i++) next.PerformClick();
                Assert.Equal("コマ数: 0", remain.Text);
            }
        }

        // オプションメニューから開いたダイアログを edit で操作する
        static void EditOptions(FormMain form, Action<FormOption> edit)
        {
            // A Windows Forms timer ticks on the UI thread inside the modal dialog's message loop.
            // The test relies on the menu click not returning until the dialog closes, so edit
            // must close it. Stopping the timer first makes edit run only once.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += (sender, e) =>
            {
                timer.Stop();
                edit(Application.OpenForms.OfType<FormOption>().First());
            };
            timer.Start();
            ((ToolStripMenuItem)Find<MenuStrip>(form, "menuStrip1").Items[1]).PerformClick();
            timer.Dispose();
        }

        [Fact]
        public void Options_OkStoresAndSaves_CancelKeeps()
        {
            string xmlFile = Path.Combine(Application.StartupPath, "option.xml");
            // Saving with OK rewrites this file, so its text is restored in finally even when an
            // assertion fails.
            string original = File.ReadAllText(xmlFile);
            try
            {
                using (FormMain form = Open())
                {
                    EditOptions(form, dialog =>
                    {
                        Find<NumericUpDown>(dialog, "numericUpDownXSize").Value = 15;
                        Find<Button>(dialog, "buttonOK").PerformClick();
                    });
                    Assert.Equal(25 * 15 + 2, Find<PictureBox>(form, "pictureBoxBoard").Width);
                    Option saved = new Option();
                    saved.Load(xmlFile);
                    Assert.Equal(15, saved.board.XSize);

                    // 探索の設定だけなら盤面はそのまま
                    Board board = Get<Board>(form, "board");
                    EditOptions(form, dialog =>
                    {
                        Find<NumericUpDown>(dialog, "numericUpDownSamplingNo").Value = 7;
                        Find<Button>(dialog, "buttonOK").PerformClick();
                    });
                    // The same object means the form did not rebuild its board for a search-only
                    // change.
                    Assert.Same(board, Get<Board>(form, "board"));
                    Assert.Equal(7, Get<Option>(form, "option").search.samplingNo);

                    EditOptions(form, dialog =>
                    {
                        Find<NumericUpDown>(dialog, "numericUpDownXSize").Value = 12;
                        Find<Button>(dialog, "buttonCancel").PerformClick();
                    });
                    // Cancel must not save, so the file still holds 15.
                    saved.Load(xmlFile);
                    Assert.Equal(15, saved.board.XSize);
                }
            }
            finally
            {
                File.WriteAllText(xmlFile, original);
            }
        }
    }
}
