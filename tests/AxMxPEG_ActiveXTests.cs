/*
 * Checks that a viewer with no OCX attached throws InvalidActiveXStateException from both
 * OCX-backed properties and methods. It also checks that inherited properties such as BackColor
 * still work without an OCX.
 */
using System.Drawing;
using System.Windows.Forms;
using AxMXPEG_ACTIVEXLib;
using Xunit;

namespace AxMXPEG_ACTIVEXLib.Tests
{
    public class AxMxPEG_ActiveXTests
    {
        [Fact]
        public void MembersThrowUntilAnOcxIsAttached()
        {
            using (AxMxPEG_ActiveX viewer = new AxMxPEG_ActiveX())
            {
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.IP);
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.Port = 8080);
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.navGotoNext());
                Assert.Throws<AxHost.InvalidActiveXStateException>(() => viewer.ShowAboutBox());

                // BackColor comes from the host control itself, not from the OCX, so it must not
                // throw.
                viewer.BackColor = Color.DarkBlue;
                Assert.Equal(Color.DarkBlue, viewer.BackColor);
            }
        }
    }
}
