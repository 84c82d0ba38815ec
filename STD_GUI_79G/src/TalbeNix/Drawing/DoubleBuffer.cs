/*
 * Keeps an off-screen buffer sized to the control's display rectangle at construction time.
 * Callers draw into Graphics, and the buffer is copied to the control on each Paint event or on
 * Refresh.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace TalbeNix.Drawing
{
	internal class DoubleBuffer : IDisposable
	{
	    private readonly Control _Control;
	    private BufferedGraphics myBuffer;
	    private Graphics myGraphics;

		public DoubleBuffer(Control control)
		{
		    _Control = control;
			// Runs with nothing allocated yet, so it only detaches a Paint handler that was never
			// attached.
			Dispose();

            var context = BufferedGraphicsManager.Current;
            myGraphics = control.CreateGraphics();
            myBuffer = context.Allocate(myGraphics,control.DisplayRectangle);
			_Control.Paint += Paint;
		}

		~DoubleBuffer()
		{
			Dispose();
		}

		public Graphics Graphics => myBuffer.Graphics;
	    public void Dispose()
		{
			if( myBuffer != null )
			{
				myBuffer.Dispose();
				myBuffer = null;
			}
			// The buffer renders onto this Graphics, so it goes after the buffer.
			if( myGraphics != null )
			{
				myGraphics.Dispose();
				myGraphics = null;
			}
            _Control.Paint -= Paint;
		}

		private void Paint(object sender, PaintEventArgs e)
		{
			Refresh();
		}

		public void Refresh()
		{
			// After Dispose the buffer is null, so later Refresh or Paint calls draw nothing.
			myBuffer?.Render();
		}
	}
}
