/*
 * Lets the user edit an Option object in a dialog. SetOptionClass must be called before the form
 * is shown, because it stores the object and copies each setting into the controls. The OK handler
 * relies on that stored reference: it writes every control back into the same object and sets
 * NeedInit when any board or display value changed. The colour buttons hold the chosen colour in
 * BackColor until OK converts it to the option's colour type.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace さめがめの解答
{
    // オプション設定フォームのクラス
    public partial class FormOption : Form
    {
        private Option option;      // 編集するオプション
        /// <summary>
        /// Only buttonOK_Click sets this to true; SetOptionClass clears it, so each opening of the
        /// dialog starts with no change reported.
        /// </summary>
        private bool needInit;      // 盤面や表示の設定が変わった？

        // フォーム初期化
        public FormOption()
        {
            InitializeComponent();
        }

        // 盤面や表示の設定が変わってメインフォームの初期化が必要か
        public bool NeedInit
        {
            get { return needInit; }
        }

        // 編集するオプションを受け取って入力欄に表示する
        public void SetOptionClass(Option option)
        {
            this.option = option;
            needInit = false;

            // NumericUpDown.Value throws ArgumentOutOfRangeException when a value lies outside the
            // control's Minimum and Maximum, so every stored setting must fit the ranges of these
            // controls.
            numericUpDownXSize.Value = option.board.XSize;
            numericUpDownYSize.Value = option.board.YSize;
            numericUpDownKind.Value = option.board.kind;

            checkBoxAutoAdjust.Checked = option.capture.autoAdjust;
            numericUpDownWaitTime.Value = option.capture.waitTime;
            numericUpDownRepeatKMeans.Value = option.capture.repeatKMeans;

            numericUpDownTurnLimit.Value = option.search.turnLimit;
            numericUpDownSamplingNo.Value = option.search.samplingNo;
            numericUpDownRepeatNo.Value = option.search.repeatNo;
            numericUpDownResetInterval.Value = option.search.resetInterval;
            numericUpDownBonus.Value = option.search.bonus;
            // These two settings are doubles and must go through decimal for the control;
            // buttonOK_Click converts them back.
            numericUpDownNRndM.Value = (decimal)option.search.nRndM;
            numericUpDownNRndS.Value = (decimal)option.search.nRndS;

            numericUpDownPieceSize.Value = option.display.pieceSize;
            checkBoxWithEllipse.Checked = option.display.withEllipse;
            // FromArgb with three parts gives a fully opaque colour built only from the stored
            // red, green and blue.
            buttonBackGround.BackColor = Color.FromArgb(option.display.backGround.R,
                option.display.backGround.G, option.display.backGround.B);
            buttonHighlight.BackColor = Color.FromArgb(option.display.highlight.R,
                option.display.highlight.G, option.display.highlight.B);
        }

        // 色のボタンを押したとき
        private void buttonColor_Click(object sender, EventArgs e)
        {
            Button button = (Button)sender;
            using (ColorDialog dialog = new ColorDialog())
            {
                dialog.Color = button.BackColor;
                // On Cancel the button keeps its previous colour; the using block disposes the
                // dialog either way.
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    button.BackColor = dialog.Color;
                }
            }
        }

        // OKボタンを押したとき(入力をオプションに書き戻す)
        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Board and display settings are edited on local copies and compared with the values
            // still in option before being stored back, so the comparison below sees old against
            // new; capture and search settings go straight into option and never affect needInit.
            Option.OpBoard board = option.board;
            board.XSize = (int)numericUpDownXSize.Value;
            board.YSize = (int)numericUpDownYSize.Value;
            board.kind = (int)numericUpDownKind.Value;

            option.capture.autoAdjust = checkBoxAutoAdjust.Checked;
            option.capture.waitTime = (int)numericUpDownWaitTime.Value;
            option.capture.repeatKMeans = (int)numericUpDownRepeatKMeans.Value;

            option.search.turnLimit = (int)numericUpDownTurnLimit.Value;
            option.search.samplingNo = (int)numericUpDownSamplingNo.Value;
            option.search.repeatNo = (int)numericUpDownRepeatNo.Value;
            option.search.resetInterval = (int)numericUpDownResetInterval.Value;
            option.search.bonus = (int)numericUpDownBonus.Value;
            option.search.nRndM = (double)numericUpDownNRndM.Value;
            option.search.nRndS = (double)numericUpDownNRndS.Value;

            Option.OpDisplay display = option.display;
            display.pieceSize = (int)numericUpDownPieceSize.Value;
            display.withEllipse = checkBoxWithEllipse.Checked;
            display.backGround = ToOpColor(buttonBackGround.BackColor);
            display.highlight = ToOpColor(buttonHighlight.BackColor);

            // 盤面か表示が変わったら盤面と表示を作り直す
            needInit = !board.Equals(option.board) || !display.Equals(option.display);
            option.board = board;
            option.display = display;

            Close();
        }

        // 色をオプションの形式にする
        private Option.OpColor ToOpColor(Color color)
        {
            Option.OpColor opColor;
            opColor.R = color.R;
            opColor.G = color.G;
            opColor.B = color.B;
            return opColor;
        }
    }
}
