/*
 * Stand-in, not the product: the base of the managed classes that take the place of the NEWEXLib
 * ActiveX controls, which are COM controls that cannot be had here. It keeps the settings the
 * controls share as plain values, counts AboutBox calls instead of showing a dialog, and holds the
 * event sink that StandInSite hands it, through which the stand-in raises the control's events.
 */
namespace NEWEXLib.StandIns
{
	public abstract class StandIn<TEvents> where TEvents : class
	{
		/// <summary>The wrapper's event multicaster, or null while no site has attached one.</summary>
		public TEvents Events { get; set; }

		public int AboutBoxCalls { get; private set; }

		public short Appearance { get; set; }
		public short BorderStyle { get; set; }
		public uint BackColor { get; set; }
		public int TreeDatas { get; set; }
		public bool ShowMenu { get; set; }

		public void AboutBox()
		{
			AboutBoxCalls++;
		}
	}
}
