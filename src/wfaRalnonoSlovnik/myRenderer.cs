/*
 * Custom ToolStrip renderer that paints strips with a vertical white-to-blue-grey gradient. It
 * draws highlighted menu items, pressed, hovered or checked buttons, and menu check boxes as
 * rounded rectangles. The overrides share one rectangle, brush and pen and set their geometry and
 * colours right before each draw. DrawRoundRect, DrawCheck and DrawIndeterminate do the shape work
 * for them.
 */
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace wfaRalnonoSlovnik
{
	internal class myRenderer : System.Windows.Forms.ToolStripProfessionalRenderer
	{
		private System.Drawing.Rectangle myRect = new System.Drawing.Rectangle(0, 0, 0, 0);
		private System.Drawing.SolidBrush myBrush = new System.Drawing.SolidBrush(System.Drawing.Color.Blue);
		/// <summary>
		/// DrawCheck changes this pen's width to 2 and back to 1 and leaves it black.
		/// </summary>
		private System.Drawing.Pen myPen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);

		protected override void OnRenderToolStripBackground(System.Windows.Forms.ToolStripRenderEventArgs e)
		{
			Rectangle Rect = new System.Drawing.Rectangle(System.Drawing.Point.Empty, e.ToolStrip.Size) ;
            // The gradient runs from the top of the strip down to its height, so the colour
            // changes from top to bottom whatever the width.
            LinearGradientBrush Gbr = new System.Drawing.Drawing2D.LinearGradientBrush(new Point(0, 0), new Point(0, e.ToolStrip.Height),
			Color.FromArgb(255, 255, 255, 255),
			Color.FromArgb(255, 198, 208, 224));

            e.Graphics.FillRectangle(Gbr, Rect);
            Gbr.Dispose();

			myPen.Color = System.Drawing.Color.Gray;

			base.OnRenderToolStripBackground(e);
		}

		protected override void OnRenderMenuItemBackground(System.Windows.Forms.ToolStripItemRenderEventArgs e)
		{

            ToolStripMenuItem oItem = e.Item as ToolStripMenuItem;
			if ((oItem != null) && (oItem.Selected))
			{
				// The highlight is inset 2 pixels on the left and 1 on the right, so a 120-wide
				// item gives a box starting at x 2 that is 117 wide.
				myRect.X = 2;
				myRect.Y = 0;
				myRect.Width = e.Item.Width - 3;
				myRect.Height = e.Item.Height;

				myBrush.Color = System.Drawing.Color.LightBlue;
				myPen.Color = System.Drawing.Color.RoyalBlue;

				DrawRoundRect(e.Graphics, myBrush, myPen, myRect, 3, true);
			}
		}

		protected override void OnRenderItemCheck(System.Windows.Forms.ToolStripItemImageRenderEventArgs e)
		{
            ToolStripMenuItem oItem = e.Item as ToolStripMenuItem;

			if ((oItem.Checked))
			{
				e.Graphics.SmoothingMode = SmoothingMode.HighQuality;

				if ((oItem != null) && (oItem.CheckState == System.Windows.Forms.CheckState.Checked))
				{
					// For an item 22 high, the box is 20 by 20 at (4,1), and the tick's 10 by 10
					// frame then sits at (9,6).
					myRect.X = 4;
					myRect.Y = 1;
					myRect.Width = e.Item.Height - 2;
					myRect.Height = e.Item.Height - 2;

					myBrush.Color = System.Drawing.Color.LightBlue;
					myPen.Color = System.Drawing.Color.RoyalBlue;

					DrawRoundRect(e.Graphics, myBrush, myPen, myRect, 3, false);

					myRect.X = e.Item.Height / 2 - 2;
					myRect.Y = e.Item.Height / 2 - 5;
					myRect.Width = 10;
					myRect.Height = 10;

					myPen.Color = Color.LightBlue;
					myBrush.Color = Color.RoyalBlue;

					DrawCheck(e.Graphics, myPen, myRect);
				}
				else if ((oItem != null) && (oItem.CheckState == CheckState.Indeterminate))
				{
					myRect.X = 4;
					myRect.Y = 1;
					myRect.Width = e.Item.Height - 2;
					myRect.Height = e.Item.Height - 2;

					myBrush.Color = System.Drawing.Color.LightBlue;
					myPen.Color = System.Drawing.Color.RoyalBlue;

					DrawRoundRect(e.Graphics, myBrush, myPen, myRect, 3, false);

					// For an item 22 high, the dot is a 5 by 5 ellipse at (11,8), filled RoyalBlue
					// and outlined in black.
					myRect.X = e.Item.Height / 2;
					myRect.Y = e.Item.Height / 2 - 3;
					myRect.Width = 5;
					myRect.Height = 5;

					myBrush.Color = Color.RoyalBlue;
					myPen.Color = Color.Black;

					DrawIndeterminate(e.Graphics, myBrush, myPen, myRect) ;
				}
			}
		}


		protected override void OnRenderButtonBackground(System.Windows.Forms.ToolStripItemRenderEventArgs e)
		{
            ToolStripButton oItem = e.Item as ToolStripButton;

			// Pressed is tested before Selected and Checked, so a pressed button always draws sky
			// blue. Buttons in none of the three states get the default background.
			if ((oItem != null) && (oItem.Pressed))
			{
				myRect.Size = e.Item.Size;

				myBrush.Color = System.Drawing.Color.SkyBlue;
				myPen.Color = System.Drawing.Color.RoyalBlue;

				DrawRoundRect(e.Graphics, myBrush, myPen, myRect, 3, true);
			}
			else if ((oItem != null) && (oItem.Selected))
			{
				myRect.Size = e.Item.Size;

				myBrush.Color = System.Drawing.Color.LightBlue;
				myPen.Color = System.Drawing.Color.RoyalBlue;

				DrawRoundRect(e.Graphics, myBrush, myPen, myRect, 3, true);
			}
			else if ((oItem != null) && (oItem.Checked))
			{
				myRect.Size = e.Item.Size;

				myBrush.Color = System.Drawing.Color.FromKnownColor(KnownColor.Silver);
				myPen.Color = System.Drawing.Color.Gray;

				DrawRoundRect(e.Graphics, myBrush, myPen, myRect, 3, true);
			}
			else base.OnRenderButtonBackground(e);
		}


		/// <summary>
		/// Traces the top edge, the top-right arc, the right edge, the bottom-right arc, the bottom
		/// edge, the bottom-left arc, the left edge and the top-left arc, then closes the figure.
		/// Each arc is a quarter circle of diameter 2*radius.
		/// </summary>
		private void DrawRoundRect(System.Drawing.Graphics g, System.Drawing.Brush b, System.Drawing.Pen p, System.Drawing.Rectangle r, float radius, bool Fill)
		{
			System.Drawing.Drawing2D.GraphicsPath myGP = new System.Drawing.Drawing2D.GraphicsPath() ;
			// Shrinking by one keeps the outline's right and bottom pixels inside the item, so a
			// 117 by 22 box at x 2 draws from x 2 to 118 and from y 0 to 21.
			r.Width = r.Width - 1;
			r.Height = r.Height - 1;
			myGP.AddLine(r.X + radius, r.Y, r.X + r.Width - (radius * 2), r.Y);
			myGP.AddArc(r.X + r.Width - (radius * 2), r.Y, radius * 2, radius * 2, 270, 90);
			myGP.AddLine(r.X + r.Width, r.Y + radius, r.X + r.Width, r.Y + r.Height - (radius * 2));
			myGP.AddArc(r.X + r.Width - (radius * 2), r.Y + r.Height - (radius * 2), radius * 2, radius * 2, 0, 90) ;
			myGP.AddLine(r.X + r.Width - (radius * 2), r.Y + r.Height, r.X + radius, r.Y + r.Height);
			myGP.AddArc(r.X, r.Y + r.Height - (radius * 2), radius * 2, radius * 2, 90, 90);
			myGP.AddLine(r.X, r.Y + r.Height - (radius * 2), r.X, r.Y + radius);
			myGP.AddArc(r.X, r.Y, radius * 2, radius * 2, 180, 90);
			myGP.CloseFigure();
			// Without Fill only the outline is drawn, as used for the check boxes.
			if (Fill) g.FillPath(b, myGP);
			g.DrawPath(p, myGP);
			myGP.Dispose();
		}

		private void DrawIndeterminate(System.Drawing.Graphics g, System.Drawing.Brush b, System.Drawing.Pen p, System.Drawing.Rectangle r)
		{
			g.FillEllipse(b, r);
			g.DrawEllipse(p, r);
		}

		private void DrawCheck(System.Drawing.Graphics g, System.Drawing.Pen p, System.Drawing.Rectangle r)
		{
			// Draws the two-segment tick twice, first 2 pixels wide in RoyalBlue and then 1 pixel
			// wide in black on top. With the 10 by 10 frame at (9,6), the points are (9,11),
			// (14,16) and (19,6).
			p.Color = System.Drawing.Color.RoyalBlue;
			p.Width = 2;

			g.DrawLine(p, r.X, r.Y + r.Height/2, r.X + r.Width/2, r.Y + r.Height);
			g.DrawLine(p, r.X + r.Width/2, r.Y + r.Height, r.X + r.Width ,r.Y);
			
			p.Color = System.Drawing.Color.Black;
			p.Width = 1;

			g.DrawLine(p, r.X, r.Y + r.Height/2, r.X + r.Width/2, r.Y + r.Height);
			g.DrawLine(p, r.X + r.Width/2, r.Y + r.Height, r.X + r.Width ,r.Y);
		}
	}
}
