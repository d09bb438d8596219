// Stands in for the part of Windows' ActiveX hosting that Mono's AxHost lacks: what Windows does
// right after it creates the control for an AxHost's CLSID.
using System.Reflection;
using System.Windows.Forms;

namespace MXPEG_ACTIVEXLib
{
    public static class ActiveXHost
    {
        /// <summary>
        /// Hands the OCX to the host, where GetOcx() finds it, and has the host attach its interfaces.
        /// </summary>
        public static void Attach(AxHost host, object ocx)
        {
            typeof(AxHost).GetField("instance", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(host, ocx);
            // On Windows the host also connects an event sink through the control's CreateSink;
            // nothing here does that, so OCX events do not reach the control.
            typeof(AxHost).GetMethod("AttachInterfaces", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(host, null);
        }
    }
}
