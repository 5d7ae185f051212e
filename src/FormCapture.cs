/*
 * Captures the primary screen into a bitmap when the form is shown, lets the user drag a
 * rubber-band rectangle over that snapshot, and saves the chosen region to a file. SetBmpFile must
 * supply the target path and the autoAdjust flag before a selection is made. The mouse handlers
 * share bHaveMouse, ptOriginal and ptLast, where an X of -1 means no frame is on screen. When
 * autoAdjust is set, the edges are moved by scanning colour changes in the snapshot. A saved crop
 * sets Execute to true and closes the form; an empty region saves nothing and leaves the form
 * open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace さめがめの解答
{
	/// <summary>
	/// フォームCaptureのサマリの説明です。
	/// </summary>
	public class FormCapture : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.PictureBox pictureBoxBase;
		/// <summary>
		/// Full-screen snapshot owned by the form and disposed in Dispose; the crop and every edge
		/// scan read pixels from it, indexed directly by picture-box mouse coordinates.
		/// </summary>
		private System.Drawing.Bitmap bmpScreen;
		private bool bHaveMouse;

		private Point ptOriginal = new Point();
		/// <summary>
		/// An X of -1 marks that no reversible frame is currently drawn.
		/// </summary>
		private Point ptLast = new Point();

		public FormCapture()
		{
			//
			// Windows フォーム デザイナ サポートに必要です。
			//
			InitializeComponent();
			this.Text = "さめがめの解答";
		}

		/// <summary>
		/// 使用されているリソースに後処理を実行します。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				if(bmpScreen != null)
				{
					bmpScreen.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent()
		{
			this.pictureBoxBase = new System.Windows.Forms.PictureBox();
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxBase)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureBoxBase
			// 
			this.pictureBoxBase.Location = new System.Drawing.Point(0, 0);
			this.pictureBoxBase.Name = "pictureBoxBase";
			this.pictureBoxBase.Size = new System.Drawing.Size(116, 112);
			this.pictureBoxBase.TabIndex = 0;
			this.pictureBoxBase.TabStop = false;
			this.pictureBoxBase.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
			this.pictureBoxBase.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
			this.pictureBoxBase.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
			// 
			// FormCapture
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6, 12);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(163, 132);
			this.Controls.Add(this.pictureBoxBase);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Name = "FormCapture";
			this.Text = "画像の取り込み";
			this.Shown += new System.EventHandler(this.FormCapture_Shown);
			((System.ComponentModel.ISupportInitialize)(this.pictureBoxBase)).EndInit();
			this.ResumeLayout(false);

		}

		string bmpFile;
		bool autoAdjust;
		/// <summary>
		/// Must be called before a region is selected, because GetPicture saves to bmpFile.
		/// </summary>
		public void SetBmpFile( string bmpFile, bool autoAdjust )
		{
			this.bmpFile = bmpFile;
			this.autoAdjust = autoAdjust;
		}

		public bool Execute;
		private void FormCapture_Shown(object sender, System.EventArgs e)
		{
			// Reset so that closing the form without a selection leaves Execute false.
			Execute = false;

			//全体を取得
			this.Top = 0;
			this.Left = 0;
			// フォームの大きさが変更された場合 pictureBox1 の
			// 大きさを追随させるため、
			// わざと小さく設定し、画像を取り込みます。
			this.Width = 1;
			this.Height = 1;

			int width,height;
			width = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width;
			height = System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height;
			
			bmpScreen = new Bitmap(width,height);
			Graphics g = Graphics.FromImage(bmpScreen);
			g.CopyFromScreen(new Point(0,0),new Point(0,0),bmpScreen.Size);
			g.Dispose();

			this.pictureBoxBase.Width = width;
			this.pictureBoxBase.Height = height;

			this.pictureBoxBase.Image = bmpScreen;

			// The form grows to the screen size only after the snapshot is taken and shown in the
			// picture box.
			this.Width = width;
			this.Height = height;
		}

		private void pictureBox1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			bHaveMouse = true;
			ptOriginal.X = e.X;
			ptOriginal.Y = e.Y;
			// A click released without any move leaves ptLast at -1, so MouseUp saves nothing.
			ptLast.X = -1;
			ptLast.Y = -1;
		}

		private void pictureBox1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			bHaveMouse = false;
			if ( ptLast.X != -1)
			{
				// Drawing the same reversible frame a second time erases it before the crop is
				// taken.
				MyDrawReversibleRectangle(ptOriginal, ptLast);
				GetPicture( ptOriginal, ptLast );
			}
			ptLast.X = -1;
			ptLast.Y = -1;
			ptOriginal.X = -1;
			ptOriginal.Y = -1;
		}

		private void pictureBox1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Point	ptCurrent = new Point(e.X,e.Y);
			if (bHaveMouse)
			{
				if (ptLast.X != -1)
				{
					// Erases the previous frame before the frame for the new point is drawn.
					MyDrawReversibleRectangle(ptOriginal, ptLast);
				}
				ptLast = ptCurrent;
				MyDrawReversibleRectangle(ptOriginal, ptCurrent);
			}
		}

		// formに相対的なpictureboxを書かないといけないので。。
		private void MyDrawReversibleRectangle( Point p1, Point p2 )
		{
			Rectangle rect;
			rect = new Rectangle();

			// DrawReversibleFrame needs screen coordinates; converting through the form works
			// because the picture box sits at (0,0) in the client area.
			p1 = this.PointToScreen(p1);	// pictureBox1-->form
			p2 = this.PointToScreen(p2);	// pictureBox1-->form
			// P1-->P2
			if ( p1.X < p2.X )
			{
				// Corners are normalised so width and height are never negative, e.g. a drag from
				// (50,40) to (20,10) gives X=20, Width=30, Y=10, Height=30.
				rect.X = p1.X;
				rect.Width = p2.X - p1.X;
			}
			else
			{
				rect.X = p2.X;
				rect.Width = p1.X - p2.X;
			}
			// P1-->P2
			if ( p1.Y < p2.Y )
			{
				rect.Y = p1.Y;
				rect.Height = p2.Y - p1.Y;
			}
			else
			{
				rect.Y = p2.Y;
				rect.Height = p1.Y - p2.Y;
			}

			ControlPaint.DrawReversibleFrame(rect, Color.Black, FrameStyle.Thick);
		}

		private void GetPicture( Point p1, Point p2 )
		{
			double	limit = 10.0;		// 調整ライン 小さくすると変化点をとらえやすくなる が、微妙な差も取れるので、解析が難しい。実験的にlimit=10.0がよさそう
			int x1,y1,x2,y2;
			GetXY( p1, p2, out x1, out y1, out x2, out y2 );
			int w,h;

			// The left and right edges are found using the dragged height, then the top and bottom
			// using the adjusted width.
			if ( this.autoAdjust )
			{
				w = x2 - x1;
				h = y2 - y1;

				x1 = GetL(limit, x1, y1, h );
				x2 = GetR(limit, x2, y1, h );
				w = x2 - x1;

				y1 = GetT(limit, x1, y1, w );
				y2 = GetB(limit, x1, y2, w );
				h = y2 - y1;
			}
			else
			{
				w = x2 - x1;
				h = y2 - y1;
			}

			// A zero-size selection or crossed edges returns without saving and without closing.
			if ( w <= 0 || h <= 0 )
			{
				return;
			}

			using (Bitmap bmp = new Bitmap( w, h ))
			{
				Graphics g = Graphics.FromImage(bmp);
				g.DrawImage(bmpScreen,0,0,new Rectangle(x1,y1,w,h),GraphicsUnit.Pixel);
				g.Dispose();
				bmp.Save(bmpFile);
			}

			Execute = true;
			
			this.Close();
		}

		private void GetXY( Point p1, Point p2, out int x1, out int y1, out int x2, out int y2 )
		{
			// P1-->P2
			if ( p1.X < p2.X )
			{
				x1 = p1.X;
				x2 = p2.X;
			}
			else
			{
				x1 = p2.X;
				x2 = p1.X;
			}
			// P1-->P2
			if ( p1.Y < p2.Y )
			{
				y1 = p1.Y;
				y2 = p2.Y;
			}
			else
			{
				y1 = p2.Y;
				y2 = p1.Y;
			}
		}

		/// <summary>
		/// If the starting column is flat (change below limit), steps right until a column exceeds
		/// it; if the column is busy, steps left until one falls below, then steps back one.
		/// Reaching x&lt;=0 or the screen width returns that x as is.
		/// </summary>
		private int		GetL(double limit, int x, int y, int h )
		{
			double	total = CountX(x,y,h);
			int		action;
			if ( total < limit )
			{
				action = 1;
			}
			else
			{
				action = -1;
			}
			while( true )
			{
				if ( x <= 0 || x >= Screen.PrimaryScreen.Bounds.Width)
				{
					return x;
				}
				total = CountX(x,y,h);
				if ( action == 1 && total > limit )	// 探索開始時limit以下
				{
					break;
				}
				if ( action == -1 && total < limit )	// 探索開始時limit以上
				{
					x++;		// 戻る
					break;
				}
				x += action;
			}
			return x;
		}

		/// <summary>
		/// Mirror of GetL: a flat column moves left toward content, a busy one moves right and then
		/// steps back one.
		/// </summary>
		private int		GetR(double limit, int x, int y, int h )
		{
			double	total = CountX(x,y,h);
			int		action;
			if ( total < limit )
			{
				action = -1;
			}
			else
			{
				action = 1;
			}
			while( true )
			{
				if ( x <= 0 || x >= Screen.PrimaryScreen.Bounds.Width)
				{
					return x;
				}
				total = CountX(x,y,h);
				if ( action == -1 && total > limit )	// 探索開始時valueに
				{
					break;
				}
				if ( action == 1 && total < limit )	// 探索開始時valueと同じ
				{
					x--;		// 戻る
					break;
				}
				x += action;
			}
			return x;
		}
		/// <summary>
		/// Same search as GetL, applied to rows via CountY and stepping y downward from a flat row.
		/// </summary>
		private int		GetT(double limit, int x, int y, int w )
		{
			double	total = CountY(x,y,w);
			int		action;
			if ( total < limit )
			{
				action = 1;
			}
			else
			{
				action = -1;
			}
			while( true )
			{
				if ( y <= 0 || y >= Screen.PrimaryScreen.Bounds.Height)
				{
					return y;
				}
				total = CountY(x,y,w);
				if ( action == 1 && total > limit )	// 探索開始時valueに
				{
					break;
				}
				if ( action == -1 && total < limit )	// 探索開始時valueと同じ
				{
					y++;		// 戻る
					break;
				}
				y += action;
			}
			return y;
		}

		/// <summary>
		/// Mirror of GetT: a flat row moves up, a busy row moves down and then steps back one.
		/// </summary>
		private int		GetB(double limit, int x, int y, int w )
		{
			double	total = CountY(x,y,w);
			int		action;
			if ( total < limit )
			{
				action = -1;
			}
			else
			{
				action = 1;
			}
			while( true )
			{
				if ( y <= 0 || y >= Screen.PrimaryScreen.Bounds.Height)
				{
					return y;
				}
				total = CountY(x,y,w);
				if ( action == -1 && total > limit )	// 探索開始時valueに
				{
					break;
				}
				if ( action == 1 && total < limit )	// 探索開始時valueと同じ
				{
					y--;		// 戻る
					break;
				}
				y += action;
			}
			return y;
		}

		/// <summary>
		/// Sums squared RGB differences between vertically adjacent pixels in column x1 over h
		/// rows; the first pixel is compared with itself and adds 0. A single black-to-white step
		/// adds 3*255*255 = 195075, far above the limit of 10.
		/// </summary>
		private double CountX(int x1, int y1, int h )
		{
			Color color0, color1;

			color0 = bmpScreen.GetPixel(x1,y1);
			double		total = 0;
			for(int y2 = y1; y2 < y1 + h; y2++ )
			{
				color1 = bmpScreen.GetPixel(x1,y2);
				double	R = color1.R - color0.R;
				double	G = color1.G - color0.G;
				double	B = color1.B - color0.B;
				total += R*R + G*G + B*B;
				color0 = color1;
			}
			return total;
		}

		/// <summary>
		/// Row counterpart of CountX, comparing horizontally adjacent pixels along row y1 over w
		/// columns.
		/// </summary>
		private double CountY(int x1, int y1, int w )
		{
			Color color0, color1;

			color0 = bmpScreen.GetPixel(x1,y1);
			double	total = 0;
			for(int x2 = x1; x2 < x1 + w; x2++ )
			{
				color1 = bmpScreen.GetPixel(x2,y1);
				double	R = color1.R - color0.R;
				double	G = color1.G - color0.G;
				double	B = color1.B - color0.B;
				total += R*R + G*G + B*B;
				color0 = color1;
			}
			return total;
		}
	}
}
