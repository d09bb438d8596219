/*
 * Tests AxMxPEG_ActiveX with an MxPEG_ActiveXClass object handed over by ActiveXHost.Attach.
 * Attach must run before any member that delegates to the OCX. Each test builds its own viewer and
 * OCX and sets the OCX's state directly through LoadClip or SetPictureSize. It then checks that
 * the viewer's wrappers read that state back.
 */
using AxMXPEG_ACTIVEXLib;
using MXPEG_ACTIVEXLib;
using Xunit;

namespace AxMXPEG_ACTIVEXLib.Tests
{
    // The viewers here are not disposed: Mono's AxHost.Dispose releases the OCX as a COM object,
    // which the stand-in OCX is not.
    public class AttachedControlTests
    {
        [Fact]
        public void SettingsPassThrough()
        {
            AxMxPEG_ActiveX viewer = new AxMxPEG_ActiveX();
            ActiveXHost.Attach(viewer, new MxPEG_ActiveXClass());

            // Each setter goes to the OCX, so each getter below returns the value only if it
            // passed through both ways.
            viewer.IP = "127.0.0.1";
            viewer.Port = 8080;
            viewer.Live = true;
            viewer.EnableDraw = 2;

            Assert.Equal("127.0.0.1", viewer.IP);
            Assert.Equal(8080, viewer.Port);
            Assert.True(viewer.Live);
            Assert.Equal((short)2, viewer.EnableDraw);
        }

        [Fact]
        public void NavigationMovesTheFrameWithinTheClip()
        {
            AxMxPEG_ActiveX viewer = new AxMxPEG_ActiveX();
            MxPEG_ActiveXClass camera = new MxPEG_ActiveXClass();
            ActiveXHost.Attach(viewer, camera);
            // A clip of 10 frames has frame numbers 0 to 9, which is why navGotoEnd lands on 9
            // below.
            camera.LoadClip(10);

            Assert.True(viewer.GotoFrameNo(4));
            Assert.Equal(4, viewer.GetCurrentFrameNr());
            viewer.navGotoNext();
            Assert.Equal(5, viewer.GetCurrentFrameNr());
            viewer.navGotoPrev();
            Assert.Equal(4, viewer.GetCurrentFrameNr());
            viewer.navGotoEnd();
            Assert.Equal(9, viewer.GetCurrentFrameNr());
            viewer.navGotoBegin();
            Assert.Equal(0, viewer.GetCurrentFrameNr());
            // Frame 10 is one past the last frame, so GotoFrameNo returns false and the current
            // frame stays at 0 from navGotoBegin.
            Assert.False(viewer.GotoFrameNo(10));
            Assert.Equal(0, viewer.GetCurrentFrameNr());
        }

        [Fact]
        public void GetAktBitMapFillsThePictureSize()
        {
            AxMxPEG_ActiveX viewer = new AxMxPEG_ActiveX();
            MxPEG_ActiveXClass camera = new MxPEG_ActiveXClass();
            ActiveXHost.Attach(viewer, camera);
            camera.SetPictureSize(640, 480);
            int data = 0;
            int length = 0;
            int resX = 0;
            int resY = 0;

            // Only the resolution is asserted; data and length are passed by ref but their values
            // are not checked.
            viewer.GetAktBitMap(ref data, ref length, ref resX, ref resY);

            Assert.Equal(640, resX);
            Assert.Equal(480, resY);
            // ResX and ResY must agree with the size the bitmap call reports.
            Assert.Equal(viewer.ResX(), resX);
            Assert.Equal(viewer.ResY(), resY);
        }
    }
}
