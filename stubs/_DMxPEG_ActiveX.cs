// Stands in for the interop type that Windows' tools make from the MxPEG ActiveX control's
// type library: the control's dispatch interface, with the members that AxMxPEG_ActiveX calls.
namespace MXPEG_ACTIVEXLib
{
    /// <summary>
    /// Carries no Guid, InterfaceType(InterfaceIsIDispatch) or DispId attributes, unlike the
    /// interface the type library importer makes, so here it is a plain .NET interface.
    /// </summary>
    public interface _DMxPEG_ActiveX
    {
        uint BackColor { get; set; }
        bool Audio { get; set; }
        string DisplayStrategy { get; set; }
        string Proxy { get; set; }
        int ProxyPort { get; set; }
        string Username { get; set; }
        string Password { get; set; }
        string ScaleImage { get; set; }
        int Port { get; set; }
        string Framerate { get; set; }
        string IP { get; set; }
        string AccessLevel { get; set; }
        bool EnableClickInterface { get; set; }
        bool EnablePopupmenu { get; set; }
        bool Incoming { get; set; }
        short EnableDraw { get; set; }
        string Language { get; set; }
        bool UseMMTimer { get; set; }
        bool Player { get; set; }
        bool DebWheel { get; set; }
        string CGISource { get; set; }
        string URLPath { get; set; }
        bool NoTimerDraw { get; set; }
        short AudioToCam { get; set; }
        bool AudioFullduplex { get; set; }
        bool Live { get; set; }
        short GoodRender { get; set; }
        string UnLockCode { get; set; }
        bool FireEventOnFinishedFrame { get; set; }
        int maxdelay { get; set; }
        bool SSL { get; set; }
        bool DisableWheelZoom { get; set; }
        int LoginPrompt { get; set; }
        int EventHead { get; set; }
        int EventTail { get; set; }
        int EventNo { get; set; }
        int Position { get; set; }
        int ClipCount { get; set; }
        int StoryAnte { get; set; }
        int StoryPost { get; set; }
        int StoreMode { get; set; }
        int StoryMode { get; set; }
        int DecodeHoldTimeout { get; set; }
        int ConnectionTimeout { get; set; }
        string HttpClip { get; set; }
        bool PlayClipInLoop { get; set; }
        bool ChangeCursorToMicro { get; set; }
        bool FireEventsOnMouseClicks { get; set; }
        string DMANo { get; set; }

        short ResX();
        short ResY();
        int PushStreamPart(int hInData, int inDataLen, ref int phOutData, ref int pOutDataLen, ref int pOutResX, ref int pOutResY);
        int PushStreamPartOnlyPush(int hInData, int inDataLen, ref int pOutResX, ref int pOutResY);
        int Draw();
        int GetStatus();
        int navGotoNext();
        int navGotoPrev();
        int navGotoBegin();
        int navGotoEnd();
        int navPlay();
        int navStop();
        int navPlayRev();
        int navPlayFF();
        int navPlayREW();
        int navGotoEventNo(int @event, int story);
        int GetAktBitMap(ref int phOutData, ref int pOutDataLen, ref int pOutResX, ref int pOutResY);
        int GetCurrentTimeSec();
        int GetCurrentTimeMircoSec();
        int GetFirstTimeSec();
        int GetFirstTimeMircoSec();
        int GetLastTimeSec();
        int GetLastTimeMircoSec();
        int GetFrameCount();
        int GetCurrentFrameNr();
        bool GotoFrameNo(int frameNo);
        bool GotoTime(int sec, int microSec);
        bool GotoTimeStr(string time);
        short IsSoundInLiveStream();
        void AboutBox();
    }
}
