/*
 * Docks a window to one edge of the primary monitor as a shell application bar. The constructor
 * fills one APPBARDATA record with the window handle, the edge and the record size. RegisterBar
 * registers a callback message, announces the bar to the shell and places it, and UnRegisterBar
 * withdraws it. Placement proposes a full-length strip on the chosen edge, lets the shell adjust
 * it, restores the bar's thickness, commits the rectangle and moves the window to match.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace ApplicationBar
{
	class AppBar
	{
    
		#region DLLImports
    
		//DLLImport for SHAppBarMessage
		[DllImport("SHELL32", CallingConvention=CallingConvention.StdCall)]
		private static extern uint SHAppBarMessage(int dwMessage, ref APPBARDATA pData);

		[DllImport("USER32",CallingConvention=CallingConvention.StdCall)]
		private static extern int GetSystemMetrics(int  Index) ;

		[DllImport("User32.dll", ExactSpelling=true, CharSet=CharSet.Auto)]
		private static extern bool MoveWindow(IntPtr hWnd, int x, int y, int cx, int cy, bool repaint);

		[DllImport("User32.dll", CharSet=CharSet.Auto)]
		private static extern int RegisterWindowMessage(string msg);
		#endregion

		#region AppBar stuff
		public enum ABEdge
		{
			ABE_LEFT		= 0,
			ABE_TOP		= 1,
			ABE_RIGHT	= 2,
			ABE_BOTTOM
		}

		/// <summary>
		/// These values are passed straight to SHAppBarMessage as message numbers, so their order
		/// and starting value carry meaning.
		/// </summary>
		private enum ABMsg
		{
			ABM_NEW = 0,
			ABM_REMOVE,
			ABM_QUERYPOS,
			ABM_SETPOS,
			ABM_GETSTATE,
			ABM_GETTASKBARPOS,
			ABM_ACTIVATE,
			ABM_GETAUTOHIDEBAR,
			ABM_SETAUTOHIDEBAR,
			ABM_WINDOWPOSCHANGED,
			ABM_SETSTATE
		}

		private enum ABNotify
		{
			ABN_STATECHANGE = 0,
			ABN_POSCHANGED,
			ABN_FULLSCREENAPP,
			ABN_WINDOWARRANGE
		}

		/// <summary>
		/// This record is marshalled by reference to the shell, so its field order is the layout
		/// the call reads.
		/// </summary>
		private struct APPBARDATA
		{
			public int cbSize;
			public IntPtr hWnd;
			public int uCallbackMessage;
			public int uEdge;
			public RECT rc;
			public IntPtr lParam; // message specific
		}
    
		private struct RECT 
		{
			public int left;
			public int top;
			public int right;
			public int bottom;
		}
    
		private int uCallBack;
		private bool fBarRegistered = false;
		private IntPtr AppHandle;
		/// <summary>
		/// Every shell call uses this one record, and the shell may rewrite rc in place during
		/// ABM_QUERYPOS.
		/// </summary>
		private APPBARDATA abd = new APPBARDATA();
		private Size AppSize;
		#endregion 
    
    
		public AppBar(IntPtr FormHandle, Size FormSize, ABEdge Edge)
		{
			AppHandle = FormHandle;
			AppSize = FormSize;
			abd.cbSize = Marshal.SizeOf(abd);
			abd.hWnd = AppHandle;
			abd.uEdge = (int)Edge;
		}
    
		public void RegisterBar()
		{
			//the bar can only be registered once
			if (!fBarRegistered)
			{
				// The same string yields the same message id, and storing it in abd gives the
				// shell the message to send to this window.
				uCallBack = RegisterWindowMessage("AppBarMessage");
				abd.uCallbackMessage = uCallBack;
        
				SHAppBarMessage((int)ABMsg.ABM_NEW, ref abd);
				fBarRegistered = true;
        
				//set its position
				ABSetPos();
			}
		}
    
    
		public void UnRegisterBar()
		{
			// Clearing the flag lets RegisterBar register the bar again later.
			if (fBarRegistered)
			{
				SHAppBarMessage((int)ABMsg.ABM_REMOVE, ref abd);
				fBarRegistered = false;
			}
		}
		
		/// <summary>
		/// For ABE_RIGHT on a 1920x1080 monitor with a width of 100, the proposal is left 1820,
		/// right 1920, top 0, bottom 1080. If the query moves right to 1880, left becomes 1780. An
		/// edge value outside the four cases leaves rc as it was.
		/// </summary>
		private void ABSetPos()
		{

			switch (abd.uEdge)
			{
				case ((int)ABEdge.ABE_LEFT):
					abd.rc.top = 0;
					abd.rc.bottom = SystemInformation.PrimaryMonitorSize.Height;
					abd.rc.left = 0;
					abd.rc.right = AppSize.Width;
					break;
          
				case ((int)ABEdge.ABE_RIGHT):
					abd.rc.top = 0;
					abd.rc.bottom = SystemInformation.PrimaryMonitorSize.Height;
					abd.rc.right = SystemInformation.PrimaryMonitorSize.Width; 
					abd.rc.left = abd.rc.right - AppSize.Width;
					break;
          
				case ((int)ABEdge.ABE_TOP):
					abd.rc.left = 0;
					abd.rc.right = SystemInformation.PrimaryMonitorSize.Width;
					abd.rc.top = 0;
					abd.rc.bottom = AppSize.Height;
					break;
          
				case ((int)ABEdge.ABE_BOTTOM):
					abd.rc.left = 0;
					abd.rc.right = SystemInformation.PrimaryMonitorSize.Width;
					abd.rc.bottom = SystemInformation.PrimaryMonitorSize.Height; 
					abd.rc.top = abd.rc.bottom - AppSize.Height;
					break;
			}
        

			SHAppBarMessage((int)ABMsg.ABM_QUERYPOS, ref abd);
        

			// The query may shift or shrink the rectangle, so only the side against the screen
			// edge is kept and the bar's thickness is reapplied from it.
			switch (abd.uEdge)
			{
				case ((int)ABEdge.ABE_LEFT):
					abd.rc.right = abd.rc.left + AppSize.Width;
					break;
				case ((int)ABEdge.ABE_RIGHT):
					abd.rc.left = abd.rc.right - AppSize.Width;
					break;
				case ((int)ABEdge.ABE_TOP):
					abd.rc.bottom = abd.rc.top + AppSize.Height;
					break;
				case ((int)ABEdge.ABE_BOTTOM):
					abd.rc.top = abd.rc.bottom - AppSize.Height;
					break;
			}
        

			// Pass the final bounding rectangle to the system. 
			SHAppBarMessage((int)ABMsg.ABM_SETPOS, ref abd);
        
			// Move and size the appbar so that it conforms to the 
			// bounding rectangle passed to the system. 
			Application.DoEvents();
			// The width and height come from the committed rectangle, so the window takes exactly
			// the area passed in ABM_SETPOS.
			MoveWindow(abd.hWnd, abd.rc.left, abd.rc.top, 
				abd.rc.right - abd.rc.left, abd.rc.bottom - abd.rc.top, true);

		}
	}
}
