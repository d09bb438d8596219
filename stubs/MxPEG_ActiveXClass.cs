// A plain stand-in for the MxPEG ActiveX control (the OCX) that AxMxPEG_ActiveX hosts. It has no
// network, decoding, drawing or sound: its properties keep what is set, SetPictureSize and LoadClip
// stand in for the camera, and the methods that would decode or play return 0 or false.
using System.Windows.Forms;

namespace MXPEG_ACTIVEXLib
{
    public class MxPEG_ActiveXClass : _DMxPEG_ActiveX
    {
        private _DMxPEG_ActiveXEvents sink = null;
        private short resX = 0;
        private short resY = 0;
        private int frameCount = 0;
        private int frameNr = 0;

        public uint BackColor { get; set; }
        public bool Audio { get; set; }
        public string DisplayStrategy { get; set; }
        public string Proxy { get; set; }
        public int ProxyPort { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public string ScaleImage { get; set; }
        public int Port { get; set; }
        public string Framerate { get; set; }
        public string IP { get; set; }
        public string AccessLevel { get; set; }
        public bool EnableClickInterface { get; set; }
        public bool EnablePopupmenu { get; set; }
        public bool Incoming { get; set; }
        public short EnableDraw { get; set; }
        public string Language { get; set; }
        public bool UseMMTimer { get; set; }
        public bool Player { get; set; }
        public bool DebWheel { get; set; }
        public string CGISource { get; set; }
        public string URLPath { get; set; }
        public bool NoTimerDraw { get; set; }
        public short AudioToCam { get; set; }
        public bool AudioFullduplex { get; set; }
        public bool Live { get; set; }
        public short GoodRender { get; set; }
        public string UnLockCode { get; set; }
        public bool FireEventOnFinishedFrame { get; set; }
        public int maxdelay { get; set; }
        public bool SSL { get; set; }
        public bool DisableWheelZoom { get; set; }
        public int LoginPrompt { get; set; }
        public int EventHead { get; set; }
        public int EventTail { get; set; }
        public int EventNo { get; set; }
        public int Position { get; set; }
        public int ClipCount { get; set; }
        public int StoryAnte { get; set; }
        public int StoryPost { get; set; }
        public int StoreMode { get; set; }
        public int StoryMode { get; set; }
        public int DecodeHoldTimeout { get; set; }
        public int ConnectionTimeout { get; set; }
        public string HttpClip { get; set; }
        public bool PlayClipInLoop { get; set; }
        public bool ChangeCursorToMicro { get; set; }
        public bool FireEventsOnMouseClicks { get; set; }
        public string DMANo { get; set; }

        /// <summary>
        /// Holds one sink only, so a second call replaces the first, and it returns no cookie. A
        /// COM connection point's Advise can hold several sinks and returns a cookie for Unadvise.
        /// </summary>
        public void Advise(_DMxPEG_ActiveXEvents sink)
        {
            this.sink = sink;
        }

        public void SetPictureSize(short resX, short resY)
        {
            this.resX = resX;
            this.resY = resY;
            if (this.sink != null)
                this.sink.ResChanged(resX, resY);
        }

        public void LoadClip(int frameCount)
        {
            this.frameCount = frameCount;
            this.frameNr = 0;
            if (this.sink != null)
                this.sink.Cliploaded(frameCount);
        }

        public short ResX()
        {
            return this.resX;
        }

        public short ResY()
        {
            return this.resY;
        }

        public int GetAktBitMap(ref int phOutData, ref int pOutDataLen, ref int pOutResX, ref int pOutResY)
        {
            phOutData = 0;
            pOutDataLen = 0;
            pOutResX = this.resX;
            pOutResY = this.resY;
            return 0;
        }

        public int GetFrameCount()
        {
            return this.frameCount;
        }

        public int GetCurrentFrameNr()
        {
            return this.frameNr;
        }

        public bool GotoFrameNo(int frameNo)
        {
            if (frameNo < 0 || frameNo >= this.frameCount)
                return false;
            this.frameNr = frameNo;
            return true;
        }

        public int navGotoNext()
        {
            this.GotoFrameNo(this.frameNr + 1);
            return 0;
        }

        public int navGotoPrev()
        {
            this.GotoFrameNo(this.frameNr - 1);
            return 0;
        }

        public int navGotoBegin()
        {
            this.GotoFrameNo(0);
            return 0;
        }

        public int navGotoEnd()
        {
            this.GotoFrameNo(this.frameCount - 1);
            return 0;
        }

        public void AboutBox()
        {
            MessageBox.Show("MxPEG ActiveX control (stand-in)", "About");
        }

        public int PushStreamPart(int hInData, int inDataLen, ref int phOutData, ref int pOutDataLen, ref int pOutResX, ref int pOutResY)
        {
            return 0;
        }

        public int PushStreamPartOnlyPush(int hInData, int inDataLen, ref int pOutResX, ref int pOutResY)
        {
            return 0;
        }

        public int Draw()
        {
            return 0;
        }

        public int GetStatus()
        {
            return 0;
        }

        public int navPlay()
        {
            return 0;
        }

        public int navStop()
        {
            return 0;
        }

        public int navPlayRev()
        {
            return 0;
        }

        public int navPlayFF()
        {
            return 0;
        }

        public int navPlayREW()
        {
            return 0;
        }

        public int navGotoEventNo(int @event, int story)
        {
            return 0;
        }

        public int GetCurrentTimeSec()
        {
            return 0;
        }

        public int GetCurrentTimeMircoSec()
        {
            return 0;
        }

        public int GetFirstTimeSec()
        {
            return 0;
        }

        public int GetFirstTimeMircoSec()
        {
            return 0;
        }

        public int GetLastTimeSec()
        {
            return 0;
        }

        public int GetLastTimeMircoSec()
        {
            return 0;
        }

        public bool GotoTime(int sec, int microSec)
        {
            return false;
        }

        public bool GotoTimeStr(string time)
        {
            return false;
        }

        public short IsSoundInLiveStream()
        {
            return 0;
        }
    }
}
