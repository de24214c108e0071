/*
 * Keeps this control the same size as its parent: InitializeComponent, called once Parent is set,
 * resizes now and on each parent size change.
 */
using System;
using System.Windows.Forms;

namespace SelsaTo
{
	class SimulationControlWindow : UserControl
	{
		public SimulationControlWindow( )
		{

		}


		public void InitializeComponent( )
		{
			Parent.SizeChanged += new EventHandler( Parent_SizeChanged );
			DoResize( );
		}


		private void Parent_SizeChanged( object sender, EventArgs e )
		{
			DoResize( );
		}


		private void DoResize( )
		{
			SuspendLayout( );

			var p = Parent;
			Size = p.Size;

			ResumeLayout( false );
		}
	}
}
