/*
 * Builds the event sink directly on a viewer that has no OCX attached, then calls its callbacks as
 * the COM side would. The test checks that only events with subscribed handlers arrive, that they
 * arrive in call order, and that each one carries the viewer as sender.
 */
using System.Collections.Generic;
using AxMXPEG_ACTIVEXLib;
using Xunit;

namespace AxMXPEG_ACTIVEXLib.Tests
{
    public class AxMxPEG_ActiveXEventMulticasterTests
    {
        [Fact]
        public void OcxEventsReachTheControlsHandlers()
        {
            // Disposing is harmless here because no OCX was ever attached to release.
            using (AxMxPEG_ActiveX viewer = new AxMxPEG_ActiveX())
            {
                MXPEG_ACTIVEXLib._DMxPEG_ActiveXEvents sink = new AxMxPEG_ActiveXEventMulticaster(viewer);
                List<object> senders = new List<object>();
                List<string> received = new List<string>();
                viewer.ResChanged += (sender, e) => { senders.Add(sender); received.Add("ResChanged " + e.resX + "x" + e.resY); };
                viewer.MouseBtnLDown += (sender, e) => { senders.Add(sender); received.Add("MouseBtnLDown " + e.x + "," + e.y); };
                viewer.Connected += (sender, e) => { senders.Add(sender); received.Add("Connected"); };

                sink.ResChanged(640, 480);
                // MouseBtnRDown and ConnectionLost have no handlers, so they must be dropped
                // without error, which the expected list below confirms.
                sink.MouseBtnRDown(1, 2);
                sink.MouseBtnLDown(12, 34);
                sink.ConnectionLost();
                sink.Connected();

                Assert.Equal(new[] { "ResChanged 640x480", "MouseBtnLDown 12,34", "Connected" }, received);
                Assert.All(senders, sender => Assert.Same(viewer, sender));
            }
        }
    }
}
