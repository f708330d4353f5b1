/*
 * Stand-in, not the product: takes the place of the Windows ActiveX site. Mono's AxHost creates no
 * control, so Attach puts the stand-in where AxHost.GetOcx reads it (AxHost's private field
 * 'instance'), runs the wrapper's AttachInterfaces, and hands the stand-in a new event multicaster
 * of the wrapper, as a connection point would. The wrapper's CreateSink is never run: under Mono
 * a ConnectionPointCookie throws in its finalizer, which ends the process.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace NEWEXLib.StandIns
{
	public static class StandInSite
	{
		private const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;

		public static void Attach<TEvents>(AxHost host, StandIn<TEvents> control) where TEvents : class
		{
			typeof(AxHost).GetField("instance", Hidden).SetValue(host, control);
			host.GetType().GetMethod("AttachInterfaces", Hidden).Invoke(host, null);
			Type multicaster = host.GetType().Assembly.GetType(host.GetType().FullName + "EventMulticaster", true);
			control.Events = (TEvents)Activator.CreateInstance(multicaster, host);
		}
	}
}
