/*
 * Watches the clipboard by joining the window's clipboard viewer chain and raising
 * ClipboardChanged with the clipboard's data object on each change. The control stores the next
 * viewer in the chain and forwards chain messages to it from WndProc. It removes itself from the
 * chain in Dispose. It is hidden by default and, outside the designer, paints itself as a small
 * labelled box.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace VlastniKomponenty
{

	[DefaultEvent("ClipboardChanged")]
	public class ClipboardMonitor : Control
	{
		// The next window in the chain of clipboard viewers
		private IntPtr nextClipboardViewer;

		private System.EventHandler<ClipboardChangedEventArgs> ClipboardChangedEvent;

		[DllImport("User32.dll")]
		protected static extern int SetClipboardViewer(int hWndNewViewer);

		[DllImport("User32.dll", CharSet = CharSet.Auto)]
		public static extern bool ChangeClipboardChain(IntPtr hWndRemove, IntPtr hWndNewNext);

		[DllImport("user32.dll", CharSet = CharSet.Auto)]
		public static extern int SendMessage(IntPtr hwnd, int wMsg, IntPtr wParam, IntPtr lParam);

		private SolidBrush myBrush = new SolidBrush(Color.Black);

		public ClipboardMonitor()
		{
			BackColor = Color.Yellow;
			ForeColor = Color.Black;
			Width = 30;
			Height = 30;
			Visible = false;

			// Reading Handle creates the window first. The return value is the viewer that was
			// first in the chain before, which now follows this one.
			nextClipboardViewer = (IntPtr)SetClipboardViewer((int)this.Handle);
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			// Under Mono, docking to a screen edge (ShowInTaskbar, FormBorderStyle) recreates the
			// form's windows and this one with them; the new window joins the chain in its place.
			if (RecreatingHandle) nextClipboardViewer = (IntPtr)SetClipboardViewer((int)this.Handle);
		}

        /// <summary>
        /// Strips any of the given characters from both ends only, so "--ab-" with '-' gives "ab"
        /// and inner characters stay.
        /// </summary>
        public string OdstranZnaky( string Text , char [] P_Znaky)
        {
            Text = Text.TrimStart(P_Znaky);
            Text = Text.TrimEnd(P_Znaky);
            return Text;
        }

        protected override void OnPaint(PaintEventArgs e)
		{
			if (!this.DesignMode)
			{
				myBrush.Color = BackColor;
				e.Graphics.FillRectangle(myBrush, 0, 0, Width, Height);
				myBrush.Color = ForeColor;
				e.Graphics.DrawString("CbM", Font, myBrush, 2.0f, 2.0f);
			}
			base.OnPaint(e);
		}

		public event EventHandler<ClipboardChangedEventArgs> ClipboardChanged
		{
			add
			{
				ClipboardChangedEvent += value;
			}
			remove
			{
				ClipboardChangedEvent -= value;
			}
		}

		protected override void Dispose(bool disposing)
		{
            // Takes this window out of the viewer chain and passes nextClipboardViewer as its
            // replacement.
            ChangeClipboardChain(this.Handle, nextClipboardViewer);
            if (disposing) myBrush.Dispose();
            base.Dispose(disposing);
		}

		protected override void WndProc(ref Message m)
		{
			// defined in winuser.h
			const int WM_DRAWCLIPBOARD = 0x308;
			const int WM_CHANGECBCHAIN = 0x030D;

            switch (m.Msg)
            {
                // Each viewer passes the notification on so that windows later in the chain also
                // hear about changes.
                case WM_DRAWCLIPBOARD:
                    OnClipboardChanged();

                    SendMessage(nextClipboardViewer, m.Msg, m.WParam, m.LParam);
                    break;

                // WParam is the window leaving the chain and LParam is its successor. If the
                // leaver is this window's next viewer, the successor takes its place; otherwise
                // the message travels on down the chain.
                case WM_CHANGECBCHAIN:
                    if (m.WParam == nextClipboardViewer)
                        nextClipboardViewer = m.LParam;
                    else
                        SendMessage(nextClipboardViewer, m.Msg, m.WParam, m.LParam);
                    break;

                default:
                    base.WndProc(ref m);
                    break;
            }
		}

		private void OnClipboardChanged()
		{
			// Exceptions are shown in a message box instead of escaping from WndProc, and the
			// event is raised only when a handler is attached.
			try
			{
				IDataObject ClipboardData = Clipboard.GetDataObject();
				if (ClipboardChangedEvent != null)
				{
					ClipboardChangedEvent(this, new ClipboardChangedEventArgs(ClipboardData));
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(ex.ToString());
			}
		}

	}

	/// <summary>
	/// Class for passing Clipboard EventArgs
	/// </summary>
	public class ClipboardChangedEventArgs : EventArgs
	{
		/// <summary>
		/// This holds the object returned by Clipboard.GetDataObject at the time of the change.
		/// </summary>
		public readonly IDataObject DataObject;

		public ClipboardChangedEventArgs(IDataObject dataObject)
		{
			DataObject = dataObject;
		}
	}
}
