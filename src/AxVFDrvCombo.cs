/*
 * Hosts the drive-picker ActiveX control in Windows Forms through AxHost, exposing only its about
 * box. AttachInterfaces caches the control's interface in ocx, and CreateSink then hands ocx to a
 * ConnectionPointCookie that links a sink holding this wrapper. DetachSink disconnects that
 * cookie. Each of these steps swallows its exceptions, so a failure leaves ocx or cookie null.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Windows.Forms;

namespace AxNEWEXLib
{
	/// <summary>
	/// AxHost class for VFDrvCombo
	/// </summary>
	[ClsidAttribute("{faf949c4-1daf-11d3-a0f9-00409505ecd6}"),
	DesignTimeVisible(true)]
	public class AxVFDrvCombo : AxHost
	{
		/// <summary>
		/// Null until AttachInterfaces succeeds; AboutBox checks it and throws
		/// InvalidActiveXStateException while it is null.
		/// </summary>
		private NEWEXLib._DVFDrvCombo ocx = null;
		private AxVFDrvComboEventMulticaster eventMulticaster;
		private ConnectionPointCookie cookie;


		/// <summary>
		/// Constructs an instance of AxVFDrvCombo which is bound
		/// to an uninitialized ActiveX control.  
		/// </summary>
		public AxVFDrvCombo() : base("faf949c4-1daf-11d3-a0f9-00409505ecd6") 
		{
			// Registers AboutBox so the about-box command offered by AxHost reaches the control.
			SetAboutBoxDelegate(new AboutBoxDelegate(AboutBox));
		}

		#region Implementation of Interfaces
	
		/// <summary>
		/// Invokes the AboutBox dialogue box for the ActiveX control.
		/// </summary>
		public virtual void AboutBox()
		{
			if (ocx == null)
				throw new InvalidActiveXStateException("AboutBox", ActiveXInvokeKind.MethodInvoke);
			ocx.AboutBox();
		}

		#endregion


		#region Overridden AxHost methods
		/// <summary>
		/// Creates sink interfaces.
		/// </summary>
		protected override void CreateSink()
		{
			// Create an instance of the event multicaster..
			try
			{
				eventMulticaster = new AxVFDrvComboEventMulticaster(this);

				// Cooperate with the control..
				cookie = new ConnectionPointCookie(ocx, eventMulticaster,
					typeof(NEWEXLib._DVFDrvComboEvents));
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Detaches sink interfaces.
		/// </summary>
		protected override void DetachSink()
		{
			try
			{
				// If CreateSink never produced a cookie, the exception from this call is caught
				// too, so teardown does not throw.
				cookie.Disconnect();
			}
			catch(Exception)
			{
			}
		}

		/// <summary>
		/// Obtains the interface of the hosted control.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try
			{
				ocx = (NEWEXLib._DVFDrvCombo)GetOcx();
			}
			catch(Exception)
			{
			}
		}


		#endregion
		
	}

	/// <summary>
	/// Handles events.
	/// </summary>
	[ClassInterfaceAttribute(ClassInterfaceType.None)]
	public class AxVFDrvComboEventMulticaster : NEWEXLib._DVFDrvComboEvents
	{
		private AxVFDrvCombo parent;

		public AxVFDrvComboEventMulticaster(AxVFDrvCombo parent)
		{
			this.parent = parent;
		}
	}
}
