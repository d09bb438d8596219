/*
 * Hosts the MxPEG control object in its wrapper, subscribes console handlers for the picture-size
 * and clip-loaded events, and sets the connection details. It then has the control report a
 * 640x480 picture and a 25-frame clip, steps through frames and reads the current picture's size.
 * Advise and the handlers come before SetPictureSize and LoadClip because the control notifies
 * only a sink it already holds.
 */
using System;
using AxMXPEG_ACTIVEXLib;

namespace Example
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            AxMxPEG_ActiveX viewer = new AxMxPEG_ActiveX();
            MXPEG_ACTIVEXLib.MxPEG_ActiveXClass camera = new MXPEG_ACTIVEXLib.MxPEG_ActiveXClass();
            MXPEG_ACTIVEXLib.ActiveXHost.Attach(viewer, camera);
            camera.Advise(new AxMxPEG_ActiveXEventMulticaster(viewer));
            viewer.ResChanged += (sender, e) => Console.WriteLine("Picture size changed: {0}x{1}", e.resX, e.resY);
            viewer.Cliploaded += (sender, e) => Console.WriteLine("Clip loaded: {0} frames", e.frameCount);

            viewer.IP = args.Length > 0 ? args[0] : "127.0.0.1";
            viewer.Port = 80;
            viewer.Username = "admin";
            viewer.Password = "secret";
            Console.WriteLine("Camera: {0}@{1}:{2}", viewer.Username, viewer.IP, viewer.Port);

            camera.SetPictureSize(640, 480);
            camera.LoadClip(25);

            viewer.navGotoEnd();
            Console.WriteLine("Last frame: {0} of {1}", viewer.GetCurrentFrameNr(), viewer.GetFrameCount());
            viewer.navGotoPrev();
            Console.WriteLine("Previous frame: {0}", viewer.GetCurrentFrameNr());
            // MxPEG_ActiveXClass numbers frames from 0, so in the 25-frame clip frame 25 lies past
            // the end and its GotoFrameNo returns false.
            Console.WriteLine("Go to frame 25: {0}", viewer.GotoFrameNo(25));
            int data = 0;
            int length = 0;
            int resX = 0;
            int resY = 0;
            viewer.GetAktBitMap(ref data, ref length, ref resX, ref resY);
            Console.WriteLine("Current picture: {0}x{1}", resX, resY);
        }
    }
}
