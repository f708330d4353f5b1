/*
 * Stand-in, not the product: takes the place of the NEWEXLib drive-combo ActiveX control, of which
 * the wrapper calls only AboutBox; the base counts those calls instead of showing a dialog.
 */
namespace NEWEXLib.StandIns
{
	public class VFDrvComboStandIn : StandIn<_DVFDrvComboEvents>, _DVFDrvCombo
	{
	}
}
